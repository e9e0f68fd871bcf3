/*
 * Shows or hides buttons on ASP.NET pages and inside GridView rows by role, using Menu, Button and
 * ButtonMapping data from SyvirioDataContext, and also offers single-selection checkbox helpers.
 * PageButtonManager finds the current page's Menu by URL and hides each page button the role has
 * no mapping for. It then passes the same button lists to PageDataSounceManger, which walks the
 * control tree and applies the list-based ButtonVisble to each GridView it meets. The GridView
 * work iterates gv.Rows, so grids must already be bound when these run. The checkbox helpers
 * expect every row to contain a CheckBox with ID "CheckBox1".
 */
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Syvirio.Core.Model;
using System.Collections.Generic;
using Button = Syvirio.Core.Model.Button;
namespace Syvirio.Core.Repositories
{
    public class GridViewManage
    {
        /// <summary>   
        /// 用于确保只选中一行   
        /// </summary>   
        /// <param name="Send"></param>   
        /// <param name="gridView"></param>   
        public static void UniqueCheckBox(object send, GridView gridView)
        {
            // Every row's CheckBox1 is cleared before the sender is checked, so at most one box
            // stays checked afterwards; rows lacking CheckBox1 are not null-checked.
            CheckBox chk = send as CheckBox;//传过来的发送者   
            //遍历GridView的每一行   
            for (int i = 0; i < gridView.Rows.Count; i++)
            {
                //获取每一行checkbox控件   
                CheckBox chkBox = gridView.Rows[i].FindControl("CheckBox1") as CheckBox;
                //将GridView中当前行中的checkbox设置为False   
                chkBox.Checked = false;
            }
            //把传过来的发送者的checkbox设置成true   
            chk.Checked = true;
        }

        /// <summary>   
        /// 用于获取选中那一行的主键值   
        /// </summary>   
        /// <param name="gridView"></param>   
        /// <returns></returns>   
        public static int GridViewRowIndex(GridView gridView)
        {
            // count keeps the matching row index and count2 stays -1 unless a checked row is
            // found. For example, with five rows and only row 2 checked, count becomes 2 and
            // count2 becomes 0, so 2 is returned.
            int count = 0;
            var count2 = -1;
            //遍历GridView的每一行   
            for (int i = 0; i < gridView.Rows.Count; i++)
            {
                //获取GridView那一行中的Checkbox   
                //如果那一行已经被选中   
                //count记录行号，count2自增加   
                CheckBox chkBox = gridView.Rows[i].FindControl("CheckBox1") as CheckBox;
                // The loop breaks at the first checked row, so when several are checked the lowest
                // row index is returned.
                if (chkBox.Checked)
                {
                    count = i;
                    count2++;
                    break;
                }
                //如果count2没有自增，也就是没有这一行被选中。则返回-1   
            }
            // No checked row, including a grid with zero rows, yields -1.
            if (count2 == -1)
            {
                return -1;
            }
            //如果有一行被选中返回这一行主键的Index   
            return count;
        }
        /// <summary>
        /// 根据角色设置控件的可视性
        /// </summary>
        /// <param name="form1"></param>
        /// <param name="roleId"></param>
        /// <param name="url"></param>
        public static void PageButtonManager(Control form1, int roleId, string url)
        {
            // Mappings come from db and page buttons from db2, so mapping.Button and the
            // pageButton items are separate objects, and the loops below match them by ButtonId,
            // not by reference.
            var db = new SyvirioDataContext();
            var db2 = new SyvirioDataContext();
            // The query string is dropped, so "list.aspx?id=3" is looked up as "list.aspx"; the
            // match against Menu.URL is otherwise exact, unlike the URL overload of ButtonVisble,
            // which trims and lowercases.
            url = url.Split('?')[0];
            var currentPage = db.Menu.FirstOrDefault(x => x.URL == url);
            // A page with no Menu row keeps all its buttons and its GridViews are left untouched.
            if (currentPage == null)
                return;
            var menId = currentPage.ID;
            // Only mappings for this role and for buttons belonging to this menu are loaded.
            var buttonmappings = db.ButtonMapping.Where(x => x.RoleId == roleId&&x.Button.MenuId == menId).Select(x => x).ToList();

            var pageButton = db2.Button.Where(x => x.MenuId == menId).ToList();
            // A button stays as it is if any mapping shares its ButtonId; otherwise it is hidden
            // when FindControl finds it, and skipped when the result is null.
            foreach (var item in pageButton)
            {
                bool isHave = false;
                foreach (var mapping in buttonmappings)
                {
                    if (mapping.Button.ButtonId == item.ButtonId)
                    {
                        isHave = true;
                        break;
                    }
                }
                if (isHave)
                {
                    continue;
                }
                var ct = form1.FindControl(item.ButtonId);
                if (ct != null)
                    ct.Visible = false;
            }

            // The grids get the same two lists, so row buttons follow the same rule as page
            // buttons.
            PageDataSounceManger(form1, buttonmappings, pageButton);
        }
        /// <summary>
        /// 递归遍历页面，处理DataSounce
        /// </summary>
        /// <param name="form1"></param>
        /// <param name="buttonmappings"></param>
        /// <param name="pageButton"></param>
        public static void PageDataSounceManger(Control form1, List<ButtonMapping> buttonmappings, List<Button> pageButton)
        {

            // Depth-first walk; after a GridView is handled its own children are still searched,
            // so grids nested inside it are processed too.
            foreach (Control item in form1.Controls)
            {
                if (item is GridView)
                {
                    ButtonVisble(item as GridView, buttonmappings,pageButton);
                }
                if (item.Controls.Count > 0)
                {
                    PageDataSounceManger(item, buttonmappings, pageButton);
                }
            }
        }

        /// <summary>
        /// 根据当前角色及当前页面控制GRIDVIEW里的按钮的Visible
        /// </summary>
        /// <param name="gv"></param>
        public static void ButtonVisble(GridView gv, int roleId, string url)
        {
            // This overload is not called by the methods here. For each row it first hides every
            // LinkButton, HtmlAnchor and web Button found directly in a cell, then shows again the
            // controls whose ID appears in the role's mappings. The page is matched by a trimmed,
            // case-insensitive URL.
            var db = new SyvirioDataContext();
            var list = db.ButtonMapping.Where(x => x.RoleId == roleId && x.Button.Menu.URL.ToLower().Trim() == url.Trim().ToLower()).Select(x => x).ToList<ButtonMapping>();
            for (var i = 0; i < gv.Rows.Count; i++)
            {
                var row = gv.Rows[i];
                for (var j = 0; j < gv.Rows[i].Cells.Count; j++)
                {
                    // Only a cell's direct child controls are hidden; controls nested deeper are
                    // not touched by this loop.
                    foreach (var ctr in gv.Rows[i].Cells[j].Controls)
                    {
                        if (ctr is LinkButton)
                            ((LinkButton)ctr).Visible = false;
                        else if (ctr is HtmlAnchor)
                            ((HtmlAnchor)ctr).Visible = false;
                        else if (ctr is System.Web.UI.WebControls.Button)
                            ((System.Web.UI.WebControls.Button)ctr).Visible = false;
                    }
                }

                // Running after the hiding pass means a control is visible only when a mapping
                // names its ID.
                foreach (var item in list)
                {
                    Control ctr = gv.Rows[i].FindControl(item.Button.ButtonId);
                    if (ctr != null)
                    {
                        ctr.Visible = true;
                    }
                }
            }
        }

        public static void ButtonVisble(GridView gv, List<ButtonMapping> buttonmappings, List<Button> pageButton)
        {
            // Default row classes are set only when the CssClass is empty, so classes set in
            // markup are kept.
            if (gv.RowStyle!=null)
            {
                if (gv.RowStyle.CssClass.Length == 0)
                {
                    gv.RowStyle.CssClass = "UserTableRow2";
                }
            }
            if (gv.AlternatingRowStyle != null)
            {
                if (gv.AlternatingRowStyle.CssClass.Length == 0)
                {
                    gv.AlternatingRowStyle.CssClass = "UserTableRow1";
                }
            }
        var db = new SyvirioDataContext();
            for (var i = 0; i < gv.Rows.Count; i++)
            {
                var row = gv.Rows[i];
                // The mouseover script saves the old color in the script variable c and mouseout
                // restores it from c. Each handler is added only if the row has none yet.
                if (row.Attributes["onmouseover"] == null)
                {
                    row.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#00A9FF'");
                }

                if (row.Attributes["onmouseout"] == null)
                {
                    row.Attributes.Add("onmouseout", "this.style.backgroundColor=c");
                }



                // Per row, a page button with no mapping of the same ButtonId is hidden if the row
                // contains it, so the cost is rows × buttons × mappings.
                foreach (var item in pageButton)
                {
                    bool isHave=false;
                    foreach (var mapping in buttonmappings)
                    {
                        if (mapping.Button.ButtonId == item.ButtonId)
                        {
                            isHave=true;
                            break;
                        }
                    }
                    if (isHave)
                    {
                        continue;
                    }
                    var ctr = row.FindControl(item.ButtonId);
                    if (ctr != null)
                        ctr.Visible = false;
                }
              
            }
        }

    }
}
