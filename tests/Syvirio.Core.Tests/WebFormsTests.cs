/*
 * Requests test .aspx pages through WebPage and checks the grid pager, row selection and
 * role-based button hiding in the rendered HTML. WebFormsTests needs no database. Its pager tests
 * read the grid's default 23 rows, and its selection tests post checkbox clicks.
 * WebFormsDatabaseTests joins the database collection. Its static constructor seeds products, a
 * menu with four buttons and two roles once, and its tests request pages with those role ids.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Syvirio.Core.Tests.WebForms;
using Xunit;

namespace Syvirio.Core.Tests
{
    /// <summary>
    /// SuperGridView和GridViewManage在真实的.aspx页面里（进程内ASP.NET，GET与回发）
    /// </summary>
    public class WebFormsTests
    {
        internal static string Pager(WebPage page)
        {
            string text = page.Text;
            // Cuts the pager summary out of the page text, from "共 " up to " 每页", for example "共
            // 23 条 总共 3 页 当前 1 页". If "共 " is missing, IndexOf gives -1 and Substring throws.
            return text.Substring(text.IndexOf("共 ")).Split(new[] { " 每页" }, 2, System.StringSplitOptions.None)[0];
        }

        internal static bool Disabled(WebPage page, string id)
        {
            // Finds the input whose name ends in "$" plus id and reports whether its tag contains
            // "disabled". A missing control gives an empty match and so false.
            return Regex.Match(page.Html, "<input[^>]*name=\"[^\"]*\\$" + id + "\"[^>]*>").Value.Contains("disabled");
        }

        private static WebPage PostPageSize(WebPage page, string size)
        {
            // The box is the first field whose name ends in "$ctl00". Posting it as the event
            // target makes the new size take effect.
            string box = page.Names("$ctl00")[0];
            return page.Post(box, box, size);
        }

        [Fact]
        public void PagerShowsCountsPageListAndButtons()
        {
            var page = WebPage.Get("Grid.aspx");

            Assert.Contains("共 <b style=color:red;>23</b> 条 总共 <b style=color:red;>3</b> 页 当前 <b style=color:red;>1</b> 页 每页<input type=\"text\" value=\"10\"", page.Html);
            Assert.Contains(" 10 共 23 条 总共 3 页 当前 1 页 每页 条 转到 1页 2页 3页 ", page.Text);
            // With ten rows per page, the eleventh row is not on the first page.
            Assert.DoesNotContain("<td>11</td>", page.Html);
            // On the first page, only the first and previous controls are disabled.
            Assert.True(Disabled(page, "lkFirst") && Disabled(page, "btnPrev"));
            Assert.False(Disabled(page, "btnNext") || Disabled(page, "lkLast"));
            Assert.Equal(new[] { "首页", "上一页", "下一页", "末页" },
                Regex.Matches(page.Html, "type=\"submit\"[^>]*value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        [Fact]
        public void NextButtonPageListAndPageSizeMoveThePageOnPostBack()
        {
            var first = WebPage.Get("Grid.aspx");
            // A null event target, with the button's name and caption posted, is how a submit
            // button click reaches the server.
            var second = first.Post(null, first.Names("$btnNext")[0], "下一页");
            Assert.Equal("共 23 条 总共 3 页 当前 2 页", Pager(second));
            Assert.Contains("<td>11</td>", second.Html);

            // The page list's option values start at 0, so "2" selects the third page.
            string list = second.Names("$ctl01")[0];
            var last = second.Post(list, list, "2");
            Assert.Equal("共 23 条 总共 3 页 当前 3 页", Pager(last));
            Assert.Contains("<td>23</td>", last.Html);
            Assert.True(Disabled(last, "btnNext") && Disabled(last, "lkLast"));
            Assert.False(Disabled(last, "lkFirst") || Disabled(last, "btnPrev"));

            var resized = PostPageSize(last, "5");
            // A size of 5 gives 23 / 5 rounded up, 5 pages, and returns to page 1.
            Assert.Equal("共 23 条 总共 5 页 当前 1 页", Pager(resized));
            Assert.Contains("<option selected=\"selected\" value=\"0\">1页</option>", resized.Html);
        }

        [Fact]
        public void PostedPageSizeThatIsNoNumberNegativeOrAboveTheCount()
        {
            var page = WebPage.Get("Grid.aspx");

            // A non-numeric size keeps ten rows per page.
            Assert.Equal("共 23 条 总共 3 页 当前 1 页", Pager(PostPageSize(page, "abc")));
            // A negative size ends up at one row per page, hence 23 pages.
            Assert.Equal("共 23 条 总共 23 页 当前 1 页", Pager(PostPageSize(page, "-5")));
            var all = PostPageSize(page, "50");
            Assert.Contains("<td>23</td>", all.Html);
            // When every row fits on one page, the row for 23 is shown and no pager summary is
            // rendered.
            Assert.DoesNotContain("共 ", all.Text);
        }

        [Theory]
        [InlineData("source=list", "共 23 条 总共 3 页 当前 1 页")]
        [InlineData("source=view", "共 12 条 总共 2 页 当前 1 页")]
        public void RecordCountFollowsListAndDataView(string query, string pager)
        {
            // The record count comes from the bound source, whether a list of 23 rows or a
            // DataView of 12.
            Assert.Equal(pager, Pager(WebPage.Get("Grid.aspx", query)));
        }

        [Fact]
        public void EmptySourceRendersEmptyText()
        {
            var page = WebPage.Get("Grid.aspx", "source=empty");

            Assert.Contains("<div align=center><b style=color:red;><br>没有记录</b></div>", page.Html);
            // An empty source renders only the empty text, with no table at all.
            Assert.DoesNotContain("<table", page.Html);
        }

        [Fact]
        public void CheckingARowLeavesOnlyThatRowChecked()
        {
            var page = WebPage.Get("Select.aspx");
            string[] boxes = page.Names("CheckBox1");

            var one = page.Post(boxes[1], boxes[1], "on");
            Assert.Contains("selected:1", one.Text);

            // Post resends box 1, still checked, together with box 3, yet only row 3 stays
            // checked.
            var other = one.Post(boxes[3], boxes[3], "on");
            Assert.Contains("selected:3", other.Text);
            Assert.Equal(new[] { false, false, false, true },
                Regex.Matches(other.Html, "<input[^>]*type=\"checkbox\"[^>]*>").Cast<Match>().Select(m => m.Value.Contains("checked")));
        }

        [Fact]
        public void NoCheckedRowGivesMinusOne()
        {
            // -1 is reported when no row is checked.
            Assert.Contains("selected:-1", WebPage.Get("Select.aspx").Text);
        }
    }

    /// <summary>
    /// 需要SQL Server替身的部分：SqlDataSource的记录数，角色的页面按钮和表格按钮
    /// </summary>
    [Collection("stand-in")]
    public class WebFormsDatabaseTests
    {
        /// <summary>
        /// Role ids assigned by the database, set once by the static constructor.
        /// </summary>
        private static readonly int Clerk, NoButtons;

        static WebFormsDatabaseTests()
        {
            // Runs on first use of the class, after the collection fixture has started the server,
            // so this seeding happens once for all tests here.
            for (int i = 1; i <= 12; i++)
                StandInFixture.Execute("INSERT INTO [Product] ([ID], [Name]) VALUES (@p0, @p1)", "WFP" + i.ToString("00"), "测试产品" + i);
            StandInFixture.Execute("INSERT INTO [Menu] ([URL]) VALUES ('/RoleButtons.aspx')");
            foreach (string button in new[] { "btnAdd", "btnExport", "lnkEdit", "lnkDelete" })
                StandInFixture.Execute("INSERT INTO [Button] ([ButtonId], [MenuId]) SELECT @p0, [ID] FROM [Menu] WHERE [URL] = '/RoleButtons.aspx'", button);
            // The Clerk role gets add and edit on RoleButtons.aspx; NoButtons gets no mappings.
            Clerk = Role("网页测试仓管");
            NoButtons = Role("网页测试无按钮");
            StandInFixture.Execute("INSERT INTO [ButtonMapping] ([RoleId], [ButtonId]) SELECT @p0, b.[ID] FROM [Button] b JOIN [Menu] m ON m.[ID] = b.[MenuId] " +
                "WHERE m.[URL] = '/RoleButtons.aspx' AND b.[ButtonId] IN ('btnAdd', 'lnkEdit')", Clerk);
            // 另一页面的地址包含本页地址，角色在那一页的按钮不算本页的
            StandInFixture.Execute("INSERT INTO [Menu] ([URL]) VALUES ('/Old/RoleButtons.aspx')");
            // Clerk is mapped to export and delete only on the other page, so RoleButtons.aspx
            // must still hide them for that role.
            StandInFixture.Execute("INSERT INTO [Button] ([ButtonId], [MenuId]) SELECT 'btnExport', [ID] FROM [Menu] WHERE [URL] = '/Old/RoleButtons.aspx'");
            StandInFixture.Execute("INSERT INTO [Button] ([ButtonId], [MenuId]) SELECT 'lnkDelete', [ID] FROM [Menu] WHERE [URL] = '/Old/RoleButtons.aspx'");
            StandInFixture.Execute("INSERT INTO [ButtonMapping] ([RoleId], [ButtonId]) SELECT @p0, b.[ID] FROM [Button] b JOIN [Menu] m ON m.[ID] = b.[MenuId] WHERE m.[URL] = '/Old/RoleButtons.aspx'", Clerk);
        }

        private static int Role(string name)
        {
            StandInFixture.Execute("INSERT INTO [Role] ([Name], [IsUse]) VALUES (@p0, 1)", name);
            using (var connection = new SqlConnection(StandInFixture.ConnectionString))
            using (var command = new SqlCommand("SELECT [ID] FROM [Role] WHERE [Name] = @p0", connection))
            {
                command.Parameters.AddWithValue("@p0", name);
                connection.Open();
                // The id is read back by name, so each role name must be unique in the table.
                return (int)command.ExecuteScalar();
            }
        }

        private static int Count(string html, string text)
        {
            // The text is escaped, so it is counted literally.
            return Regex.Matches(html, Regex.Escape(text)).Count;
        }

        [Fact]
        public void RecordCountFollowsSqlDataSource()
        {
            Assert.Equal("共 12 条 总共 2 页 当前 1 页", WebFormsTests.Pager(WebPage.Get("Grid.aspx", "source=sql")));
        }

        [Fact]
        public void PageButtonManagerHidesThePagesButtonsTheRoleLacks()
        {
            string html = WebPage.Get("RoleButtons.aspx", "role=" + Clerk).Html;

            // Clerk keeps add and loses export, and help, which is not registered as a button,
            // always shows. In each of the two rows, edit stays, delete goes, and the unregistered
            // view link stays.
            Assert.Contains("value=\"新增\"", html);
            Assert.DoesNotContain("value=\"导出\"", html);
            Assert.Contains("value=\"帮助\"", html);
            Assert.Equal(new[] { 2, 0, 2 }, new[] { ">编辑<", ">删除<", ">查看<" }.Select(t => Count(html, t)));
            // Rows alternate between the two classes, and each row carries the mouse-over
            // highlight script.
            Assert.Contains("<tr class=\"UserTableRow2\" onmouseover=\"c=this.style.backgroundColor;this.style.backgroundColor=&#39;#00A9FF&#39;\" onmouseout=\"this.style.backgroundColor=c\">", html);
            Assert.Contains("<tr class=\"UserTableRow1\" onmouseover=", html);
        }

        [Fact]
        public void RoleWithoutMappingsLosesEveryRegisteredButton()
        {
            string html = WebPage.Get("RoleButtons.aspx", "role=" + NoButtons).Html;

            // With no mappings, every registered button is removed, while the unregistered help
            // button and view links stay.
            Assert.Equal(new[] { 0, 0, 1, 0, 0, 2 }, new[] { "\"新增\"", "\"导出\"", "\"帮助\"", ">编辑<", ">删除<", ">查看<" }.Select(t => Count(html, t)));
        }

        [Fact]
        public void ButtonVisbleShowsOnlyTheRolesButtonsInRows()
        {
            string html = WebPage.Get("RoleButtons.aspx", "grid=1&role=" + Clerk).Html;

            // With grid=1 only row buttons are filtered. Every page button shows, rows keep just
            // edit, and view goes as well because it is not among the role's buttons. No row gets
            // a UserTableRow class.
            Assert.Equal(new[] { 1, 1, 1, 2, 0, 0 }, new[] { "\"新增\"", "\"导出\"", "\"帮助\"", ">编辑<", ">删除<", ">查看<" }.Select(t => Count(html, t)));
            Assert.DoesNotContain("UserTableRow", html);
        }
    }
}
