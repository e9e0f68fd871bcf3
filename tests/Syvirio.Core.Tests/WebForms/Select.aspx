<%-- 选择测试页：每行一个CheckBox1，勾选时只留下这一行，PreRender时显示第一个选中的行号 --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="Syvirio.Core.Repositories" %>
<script runat="server">
    void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack) return;
        grid.DataSource = new[] { "a", "b", "c", "d" };
        grid.DataBind();
    }

    void Checked(object sender, EventArgs e)
    {
        GridViewManage.UniqueCheckBox(sender, grid);
    }

    void Page_PreRender(object sender, EventArgs e)
    {
        selected.Text = "selected:" + GridViewManage.GridViewRowIndex(grid);
    }
</script>
<html><body><form id="form1" runat="server">
<asp:GridView ID="grid" runat="server" AutoGenerateColumns="false">
<Columns><asp:TemplateField><ItemTemplate><asp:CheckBox ID="CheckBox1" runat="server" AutoPostBack="true" OnCheckedChanged="Checked" /></ItemTemplate></asp:TemplateField></Columns>
</asp:GridView>
<asp:Label ID="selected" runat="server" />
</form></body></html>
