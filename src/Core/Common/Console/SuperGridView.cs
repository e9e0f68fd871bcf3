/*
 * A GridView subclass that replaces the standard pager row with its own. The pager row shows a
 * record and page summary, an auto-postback text box for the page size, a drop-down that jumps to
 * any page, and first/previous/next/last buttons. RecordCount is kept in ViewState and comes from
 * one of two places: assigning DataSource, or GetRecordCount re-running a SqlDataSource's select
 * command when the grid is bound by DataSourceID. Both page-size and drop-down changes go through
 * GoToPage, which sets PageIndex and then raises PageIndexChanging. When a request has no rows,
 * Render writes EmptyText in place of the whole table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Syvirio.Core.Common.Console
{    
    [
       DefaultProperty("SelectedValue"),
       ToolboxData("<{0}:SuperGridView runat=server></{0}:SuperGridView>")
    ]
    public class SuperGridView : GridView
    {
        /// <summary>
        /// {0} is the record count, {1} the page count and {2} the one-based current page; the page
        /// size is not in this text because the page-size text box follows it.
        /// </summary>
        const string PAGERINFORMATION = "共 <b style=color:red;>{0}</b> 条 总共 <b style=color:red;>{1}</b> 页 当前 <b style=color:red;>{2}</b> 页 每页";
        /// <summary>
        /// Used when RecordCount is unknown (-1); it has no {0}, and {3} is the page size.
        /// </summary>
        const string PAGERINFORMATION2 = "总共 {1} 页 当前 {2} 页 每页 {3} 条";
        /// <summary>
        /// Raw HTML that is written straight to the response when the grid has no rows and
        /// EmptyText has not been set.
        /// </summary>
        const string NOT_RECORD_FOUND = "<div align=center><b style=color:red;><br>没有记录</b></div>";
        LinkButton lkFirst;
        LinkButton lkPrev;
        LinkButton lkNext;
        LinkButton lkLast;
        /// <summary>
        /// The page-size box built by CreateContral on each pager build; setrowcount reads its Text
        /// after a postback.
        /// </summary>
        TextBox box;
        /// <summary>
        /// The page drop-down built by CreateContral; setrowcount resets it to the first item after
        /// changing the page size.
        /// </summary>
        DropDownList drp;
        [
        DefaultValue(-1),
         Browsable(true),
        Description("自定义记录总数"),
         Category("自定义属性")
        ]
        public virtual int RecordCount
        {

            get
            {
                // -1 means no count is known, and CreatePagerInformation then falls back to
                // PAGERINFORMATION2; storing the value in ViewState keeps it across postbacks
                // without rebinding.
                if (this.ViewState["RecordCount"] == null) return -1;
                return Convert.ToInt32(this.ViewState["RecordCount"]);
            }
            set
            {
                this.ViewState["RecordCount"] = value;
            }
        }
        [
        DefaultValue(""),
        Browsable(true),
        Description("翻页按钮样式"),
        Category("自定义属性")
        ]
        public virtual string ButtonCss
        {

            get
            {
                // The class set here is applied to all four pager buttons in CreatePager.
                if (this.ViewState["ButtonCss"] == null) return "";
                return Convert.ToString(this.ViewState["ButtonCss"]);
            }
            set
            {
                this.ViewState["ButtonCss"] = value;
            }
        }      

        public String EmptyText
        {
            get
            {
                // The value is written unencoded by Render, so it may contain markup.
                if (this.ViewState["EmptyText"] == null) return NOT_RECORD_FOUND;
                return this.ViewState["EmptyText"].ToString();
            }
            set
            { this.ViewState["EmptyText"] = value; }
        }

   
        /// <summary>
        /// The base pager is not built; everything here goes into the single cell that
        /// InitializeDropDownList adds.
        /// </summary>
        protected override void InitializePager(GridViewRow row, int columnSpan,
            PagedDataSource pagedDataSource)
        {
            // This must run first, because the calls below all write into row.Cells[0].
            InitializeDropDownList(row, columnSpan, pagedDataSource);
            // GetRecordCount runs before the summary is built, so a count taken from a
            // SqlDataSource shows up in this render.
            GetRecordCount();
            CreatePagerInformation(row.Cells[0].Controls);
            // Order of appends fixes the visual layout: summary text, page-size box, drop-down,
            // then buttons.
            CreateContral(row.Cells[0].Controls, columnSpan, pagedDataSource);           
            CreatePager(row.Cells[0].Controls);
        }

        /// <summary>
        /// The summary literal ends just before the number of rows per page, so the text box
        /// appears inside that sentence.
        /// </summary>
        private void CreateContral(ControlCollection c, Int32 columnSpan, PagedDataSource pagedDataSource)
        {
            
            this.box = new TextBox();
            this.box.Width =  30;
            this.box.AutoPostBack = true;
            // The box starts with the current PageSize; editing it posts back and raises
            // setrowcount.
            this.box.Text = this.PageSize.ToString();
            this.box.TextChanged += new EventHandler(this.setrowcount);
            c.Add(this.box);
            LiteralControl l = new LiteralControl("条 ");
            c.Add(l);
            this.drp = new DropDownList();
            this.drp.AutoPostBack = true;
            drp.SelectedIndexChanged += new EventHandler(this.drp_SelectedIndexChanged);
            LiteralControl l1 = new LiteralControl("转到");
            // Item text is the one-based page number and the value is the zero-based index; for
            // example, page 3 has text "3页" and value "2", which drp_SelectedIndexChanged passes
            // to GoToPage.
            for (int i = 0; i < pagedDataSource.PageCount; i++)
            {
                ListItem li = new ListItem((i + 1).ToString() + "页", i.ToString());
                if (this.PageIndex == i) li.Selected = true;
                this.drp.Items.Add(li);
            }
            c.Add(l1);
            c.Add(this.drp);
        }


        public override object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                // The record count is taken from the object as it is assigned; a null value leaves
                // the last stored count in place.
                base.DataSource = value;
                if (value != null)
                {
                    // The checks are not exclusive. A DataView is also an ICollection, so it
                    // matches two lines, and both give the same Count. Any other type leaves
                    // RecordCount unchanged.
                    if (this.DataSource is DataSet) this.RecordCount = (this.DataSource as DataSet).Tables[0].Rows.Count;
                    if (this.DataSource is ICollection) this.RecordCount = (this.DataSource as ICollection).Count;
                    if (this.DataSource is DataTable) this.RecordCount = (this.DataSource as DataTable).Rows.Count;
                    if (this.DataSource is DataView) this.RecordCount = (this.DataSource as DataView).Count;
                }
            }
        }

        #region Render
        protected override void Render(HtmlTextWriter writer)
        {
            // With no HttpContext, such as at design time, the grid always renders normally.
            if (HttpContext.Current != null)
            {
                // With zero rows, neither the table nor the pager is rendered; only EmptyText is
                // written.
                if (Rows.Count == 0)
                    writer.Write(EmptyText);
                else
                    base.Render(writer);
            }
            else
            {
                base.Render(writer);
            }
        }
        #endregion

        /// <summary>
        /// Adds the one cell that spans every column and holds the custom pager controls.
        /// </summary>
        private void InitializeDropDownList(GridViewRow row, Int32 columnSpan, PagedDataSource pagedDataSource)
        {
            TableCell tc = new TableCell();
            tc.ColumnSpan = columnSpan;
           
            row.Cells.Add(tc);
        }


        /// <summary>
        /// Handles TextChanged on the page-size box.
        /// </summary>
        private void setrowcount(object sender, EventArgs e)
        {
            string s = this.box.Text;
            try
            {

                // Text that is not a number throws here, and the empty catch leaves PageSize and
                // the page unchanged.
                int size = int.Parse(s);
                // The value is clamped to between 1 and RecordCount. For example, with 25 records
                // an entry of 40 becomes 25 and an entry of 0 becomes 1. With RecordCount at -1,
                // any positive entry is larger than it and yields 1.
                if (size < 1)
                {
                    this.PageSize = 1;
                }
                else if (size > this.RecordCount)
                {
                    this.PageSize = Math.Max(this.RecordCount, 1);
                }
                else
                {
                    this.PageSize = size;
                }
                // After a size change the grid goes back to the first page, and the drop-down is
                // moved to match.
                GoToPage(0);
                this.drp.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        #region CreatePager
        /// <summary>
        /// Each button uses CommandName "Page", so the GridView's own command handling does the
        /// paging.
        /// </summary>
        public void CreatePager(ControlCollection c)
        {
            c.Add(new LiteralControl("&nbsp;&nbsp;"));
            Button l = new Button();
            l.ID = "lkFirst";
            l.CommandName = "Page";
            // A numeric argument is read as a one-based page number, so "1" goes to the first
            // page.
            l.CommandArgument = "1";
            l.Enabled = true;
            l.CssClass = this.ButtonCss;
            l.Width = 50;
            l.Text = "首页";
            if (this.PageIndex == 0) l.Enabled = false;
            
            c.Add(l);
            c.Add(new LiteralControl("&nbsp;&nbsp;"));
            Button l1 = new Button();
            l1.ID = "btnPrev";
            l1.CommandName = "Page";
            // "Prev" and "Next" are the GridView's built-in page arguments that move back or
            // forward by one page.
            l1.CommandArgument = "Prev";
            l1.ToolTip = "转到前一页";
            l1.CssClass = this.ButtonCss;
            l1.CausesValidation = false;
            l1.Text = "上一页";
            l1.Width = 50;
            l1.Enabled = true;
            if (this.PageIndex == 0) l1.Enabled = false;
            c.Add(l1);
            c.Add(new LiteralControl("&nbsp;&nbsp;"));
            Button l2 = new Button();
            l2.ID = "btnNext";
            l2.CommandName = "Page";
            l2.CommandArgument = "Next";
            l2.Width = 50;
            l2.ToolTip = "转到下一页";
            l2.Text ="下一页";
            l2.CssClass = this.ButtonCss;
            l2.CausesValidation = false;
            l2.Enabled = true;
            // On the last page the next and last buttons are disabled. With one page, all four are
            // disabled.
            if (this.PageIndex == this.PageCount - 1) l2.Enabled = false;
            c.Add(l2);
            c.Add(new LiteralControl("&nbsp;&nbsp;"));
            Button l3 = new Button();
            l3.ID = "lkLast";
            l3.CommandName = "Page";
            l3.Width = 50;
            // PageCount used as a one-based page number goes to the final page.
            l3.CommandArgument = this.PageCount.ToString();
            l3.CssClass = this.ButtonCss;
            l3.Text = "末页";
            if (this.PageIndex == this.PageCount - 1) l3.Enabled = false;
            c.Add(l3);           
            c.Add(new LiteralControl("&nbsp;&nbsp;"));
        }
        #endregion
        #region GoToPage
        /// <summary>
        /// Shared by the page-size box and the drop-down.
        /// </summary>
        public void GoToPage(int pageIndex)
        {
            GridViewPageEventArgs es = new GridViewPageEventArgs(pageIndex);
            // PageIndex is set before the event is raised, so a handler that rebinds the data sees
            // the new page.
            this.PageIndex = pageIndex;           
            OnPageIndexChanging(es);
        }
        #endregion
        private void drp_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddl = (DropDownList)sender;
            // The item value is the zero-based page index set in CreateContral.
            this.GoToPage(int.Parse(ddl.SelectedValue));
        }

        #region CreatePagerInformation

        /// <summary>
        /// Appends a spacer, then the summary text built from one of the two format strings.
        /// </summary>
        public void CreatePagerInformation(ControlCollection c)
        {
            LiteralControl l = new LiteralControl(" ");
            c.Add(l);
            LiteralControl l1 = new LiteralControl();
            if (this.RecordCount != -1)
            {
                // For example, with 53 records, a page size of 10 and PageIndex 2, the text shows
                // 53 records, 6 pages and page 3.
                l1.Text = string.Format(PAGERINFORMATION, this.RecordCount, this.PageCount, this.PageIndex + 1, this.PageSize);
            }
            else
            {
                // null fills {0}, which PAGERINFORMATION2 does not use.
                l1.Text = string.Format(PAGERINFORMATION2, null, this.PageCount, this.PageIndex + 1, this.PageSize);
            }
            c.Add(l1);
        }

        #endregion

        #region GetRecordCount
        /// <summary>
        /// This only updates RecordCount when paging is on and the grid is bound by DataSourceID to
        /// a SqlDataSource.
        /// </summary>
        private void GetRecordCount()
        {
            if (!AllowPaging) return;
            if (!string.IsNullOrEmpty(DataSourceID))
            {
                try
                {
                    // The ID is looked up in the grid's naming container, where a sibling data
                    // source control would be.
                    Control control = this.NamingContainer;
                    Control c = control.FindControl(this.DataSourceID);
                    if (c is DataSourceControl)
                    {
                        DataSourceControl dsc = c as DataSourceControl;
                        if (dsc is SqlDataSource)
                        {
                            SqlDataSource dscsql = dsc as SqlDataSource;
                            CommandType ct = CommandType.StoredProcedure;
                            // Every command type other than Text is run as a stored procedure.
                            if (dscsql.SelectCommandType == SqlDataSourceCommandType.Text) { ct = CommandType.Text; }
                            // The whole select is run and its rows are counted. Any failure here,
                            // including a missing control or a bad query, is caught by the empty
                            // catch and leaves RecordCount unchanged.
                            DataTable table = ExecuteDataset(dscsql.ConnectionString, ct, dscsql.SelectCommand).Tables[0];

                            this.RecordCount = table.Rows.Count;
                        }
                    }
                }
                catch
                {

                }

            }
        }
        /// <summary>
        /// Opens its own connection from the connection string and fills a new DataSet; the using
        /// block disposes the connection even if Fill throws.
        /// </summary>
        private DataSet ExecuteDataset(string connectionString, CommandType ct, string sql)
        {
            using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, con);
                cmd.CommandType = ct;

                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    DataSet dataset = new DataSet();
                    adapter.Fill(dataset);
                    con.Close();
                    return dataset;
                }
            }
        }
        #endregion
    }
}
