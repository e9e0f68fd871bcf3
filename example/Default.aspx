<%-- 示例页面：仓库W01的库存列表（SuperGridView分页），页面和行里的按钮由GridViewManage按角色（?role=，默认1）显示或隐藏 --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="Syvirio.Core.DAL.Warehouse" %>
<%@ Import Namespace="Syvirio.Core.Repositories" %>
<%@ Register TagPrefix="sy" Namespace="Syvirio.Core.Common.Console" Assembly="Syvirio.Core" %>
<script runat="server">
    int RoleId
    {
        get { int id; return int.TryParse(Request.QueryString["role"], out id) ? id : 1; }
    }

    void Bind()
    {
        stock.DataSource = new WareHouseDAL().GetWarehouseProductList("", "", "W01");
        stock.DataBind();
    }

    void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack) Bind();
    }

    void Paging(object sender, GridViewPageEventArgs e)
    {
        stock.PageIndex = e.NewPageIndex;
        Bind();
    }

    void Page_PreRender(object sender, EventArgs e)
    {
        GridViewManage.PageButtonManager(form1, RoleId, Request.Url.PathAndQuery);
    }
</script>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>仓库库存</title>
<style>.UserTableRow1 { background: #f4f7fb; } .UserTableRow2 { background: #fff; }</style></head>
<body><form id="form1" runat="server">
<h2>仓库 W01 库存（角色 <%= RoleId %>）</h2>
<p><asp:Button ID="btnJoin" runat="server" Text="新建入库单" /> <asp:Button ID="btnExport" runat="server" Text="导出库存" /></p>
<sy:SuperGridView ID="stock" runat="server" AllowPaging="true" PageSize="5" AutoGenerateColumns="false" OnPageIndexChanging="Paging">
  <Columns>
    <asp:BoundField DataField="ProductId" HeaderText="产品编号" />
    <asp:BoundField DataField="ProductName" HeaderText="产品名称" />
    <asp:BoundField DataField="Count" HeaderText="库存数量" />
    <asp:TemplateField HeaderText="操作">
      <ItemTemplate><asp:LinkButton ID="lnkOut" runat="server" Text="出库" /> <asp:LinkButton ID="lnkAdjust" runat="server" Text="调整" /></ItemTemplate>
    </asp:TemplateField>
  </Columns>
</sy:SuperGridView>
</form></body></html>
