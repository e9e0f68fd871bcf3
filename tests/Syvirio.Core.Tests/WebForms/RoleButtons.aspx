<%-- 按钮权限测试页：role参数给出角色；带grid参数时只对表格调用ButtonVisble，否则对整个表单调用PageButtonManager --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="Syvirio.Core.Repositories" %>
<script runat="server">
    void Page_Load(object sender, EventArgs e)
    {
        grid.DataSource = new[] { "a", "b" };
        grid.DataBind();
        int role = int.Parse(Request.QueryString["role"]);
        if (Request.QueryString["grid"] == null)
            GridViewManage.PageButtonManager(form1, role, Request.Url.PathAndQuery);
        else
            GridViewManage.ButtonVisble(grid, role, Request.Url.AbsolutePath);
    }
</script>
<html><body><form id="form1" runat="server">
<asp:Button ID="btnAdd" runat="server" Text="新增" />
<asp:Button ID="btnExport" runat="server" Text="导出" />
<asp:Button ID="btnHelp" runat="server" Text="帮助" />
<asp:GridView ID="grid" runat="server" AutoGenerateColumns="false">
<Columns><asp:TemplateField><ItemTemplate><asp:LinkButton ID="lnkEdit" runat="server" Text="编辑" /><asp:LinkButton ID="lnkDelete" runat="server" Text="删除" /><a id="lnkView" runat="server">查看</a></ItemTemplate></asp:TemplateField></Columns>
</asp:GridView>
</form></body></html>
