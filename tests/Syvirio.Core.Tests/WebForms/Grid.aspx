<%-- 分页表格测试页：23行数据按source参数以DataTable、列表、只含前12行的DataView、空表或SqlDataSource绑定 --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.Linq" %>
<%@ Register TagPrefix="sy" Namespace="Syvirio.Core.Common.Console" Assembly="Syvirio.Core" %>
<script runat="server">
    void Bind()
    {
        string source = Request.QueryString["source"];
        if (source == "sql") { grid.DataSourceID = "products"; return; }
        var table = new DataTable();
        table.Columns.Add("N", typeof(int));
        for (int i = 1; i <= (source == "empty" ? 0 : 23); i++) table.Rows.Add(i);
        if (source == "list") grid.DataSource = Enumerable.Range(1, 23).ToList();
        else if (source == "view") grid.DataSource = new DataView(table, "N <= 12", "N", DataViewRowState.CurrentRows);
        else grid.DataSource = table;
        grid.DataBind();
    }

    void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack) Bind();
    }

    void Paging(object sender, GridViewPageEventArgs e)
    {
        grid.PageIndex = e.NewPageIndex;
        Bind();
    }
</script>
<html><body><form id="form1" runat="server">
<asp:SqlDataSource ID="products" runat="server" ConnectionString="<%$ ConnectionStrings:SyvirioConnectionString %>" SelectCommand="SELECT ID, Name FROM Product WHERE ID LIKE 'WFP%'" />
<sy:SuperGridView ID="grid" runat="server" AllowPaging="true" PageSize="10" OnPageIndexChanging="Paging" />
</form></body></html>
