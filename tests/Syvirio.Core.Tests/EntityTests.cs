/*
 * Exercises the LINQ to SQL SyvirioDataContext, the associations between entities, the generic
 * Repository over Customer, and a WebForms page rendered through AspNetHost, all against the
 * database shared with the data-helper tests. RoleWithButton builds the role, menu, button and
 * mapping graph that several tests start from. Reads are made in fresh contexts, so results come
 * from the database and not from a context's identity cache.
 */
using System;
using System.Linq;
using Syvirio.Core.Model;
using Syvirio.Core.Repositories;
using Syvirio.Core.Tests.WebForms;
using Xunit;

namespace Syvirio.Core.Tests
{
    [Collection("stand-in")]
    public class EntityTests
    {
        /// <summary>
        /// 建一个角色，把它映射到一个页面菜单和该页面上的按钮
        /// </summary>
        private static Role RoleWithButton(SyvirioDataContext db, string roleName, string url, string buttonId)
        {
            // New entities reachable from the role through its mapping collections are inserted by
            // the single SubmitChanges below.
            var role = new Role { Name = roleName, IsUse = 1 };
            var menu = new Menu { URL = url };
            // The button and the menu mapping share one Menu instance, so only one menu row is
            // written.
            var button = new Button { ButtonId = buttonId, Menu = menu };
            role.ButtonMapping.Add(new ButtonMapping { Button = button });
            role.MenuMapping.Add(new MenuMapping { Menu = menu });
            db.Role.InsertOnSubmit(role);
            db.SubmitChanges();
            return role;
        }

        [Fact]
        public void DataContextInsertsQueriesUpdatesAndDeletes()
        {
            var db = new SyvirioDataContext();
            var role = new Role { Name = "临时角色", IsUse = 1 };
            db.Role.InsertOnSubmit(role);
            db.SubmitChanges();
            // SubmitChanges writes the database-generated ID back onto the object.
            Assert.True(role.ID > 0);

            // A second context loads and tracks the role, so the rename is saved as an update of
            // that tracked object.
            var other = new SyvirioDataContext();
            Role loaded = other.Role.Single(x => x.ID == role.ID);
            Assert.Equal("临时角色", loaded.Name);
            loaded.Name = "改名角色";
            other.SubmitChanges();
            Assert.Equal("改名角色", new SyvirioDataContext().Role.First(x => x.ID == role.ID).Name);
            Assert.Equal(1, new SyvirioDataContext().Role.Count(x => x.Name.Contains("改名")));

            other.Role.DeleteOnSubmit(loaded);
            other.SubmitChanges();
            Assert.Null(new SyvirioDataContext().Role.FirstOrDefault(x => x.ID == role.ID));
        }

        [Fact]
        public void AssociationsAreFollowed()
        {
            Role role = RoleWithButton(new SyvirioDataContext(), "关联角色", "/Stock/List.aspx", "btnAssocAdd");

            var db = new SyvirioDataContext();
            ButtonMapping mapping = db.ButtonMapping.Single(x => x.RoleId == role.ID);
            Assert.Equal("btnAssocAdd", mapping.Button.ButtonId);
            Assert.Equal("/Stock/List.aspx", mapping.Button.Menu.URL);
            // The path through Button and Menu, and the ToLower, Trim and Contains calls, are
            // turned into SQL, so the count runs in the database.
            Assert.Equal(1, db.ButtonMapping.Count(x => x.RoleId == role.ID && x.Button.Menu.URL.ToLower().Trim().Contains("/stock/list")));
            Assert.Equal(0, db.ButtonMapping.Count(x => x.RoleId == role.ID && x.Button.Menu.URL.Contains("/Other/")));
        }

        [Fact]
        public void RoleMenusAndButtonsAreTheRolesOwn()
        {
            RoleWithButton(new SyvirioDataContext(), "甲角色", "/A.aspx", "btnA");
            RoleWithButton(new SyvirioDataContext(), "乙角色", "/B.aspx", "btnB");

            Role role = new SyvirioDataContext().Role.Single(x => x.Name == "甲角色");
            // Each role gets its own menu and button, and Menus and Buttons of the first role must
            // not include the second role's.
            Assert.Equal(new[] { "/A.aspx" }, role.Menus.Select(x => x.URL).ToArray());
            Assert.Equal(new[] { "btnA" }, role.Buttons.Select(x => x.ButtonId).ToArray());
        }

        [Fact]
        public void ExamineRulesFindAuditingBranchAndDepartment()
        {
            // The Department row gets the branch's ID, because the rules below find Department
            // through Budget_BranchId.
            StandInFixture.Execute("INSERT INTO Auditing (Id) VALUES ('A1'); INSERT INTO Branch (ID) VALUES ('BR1'); INSERT INTO Department (ID) VALUES ('BR1')");

            // The rule is attached to no context, yet reading Auditing, Branch and Department
            // still finds the rows by the ids that are set.
            var budgetRule = new Budget_Examine_Rule { Id = "R1", AuditingId = "A1", Budget_BranchId = "BR1" };
            Assert.Equal("A1", budgetRule.Auditing.Id);
            Assert.Equal("BR1", budgetRule.Branch.ID);
            Assert.Equal("BR1", budgetRule.Department.ID);

            var costRule = new Cost_Examine_Role { Id = "R2", AuditingId = "A1", Budget_BranchId = "BR1" };
            Assert.Equal("A1", costRule.Auditing.Id);
            Assert.Equal("BR1", costRule.Branch.ID);
            Assert.Equal("BR1", costRule.Department.ID);

            // Ids with no matching row give null, not an exception.
            var missing = new Cost_Examine_Role { Id = "R3", AuditingId = "NONE", Budget_BranchId = "NONE" };
            Assert.Null(missing.Auditing);
            Assert.Null(missing.Branch);
            Assert.Null(new Budget_Examine_Rule { Id = "R4", AuditingId = "NONE", Budget_BranchId = "NONE" }.Department);
        }

        [Fact]
        public void ActionLinkWithRoleShowsOnlyTheRolesActionsAndCachesTheRole()
        {
            Role allowed = RoleWithButton(new SyvirioDataContext(), "链接角色", "/Order/Index", "Edit");
            Role denied = RoleWithButton(new SyvirioDataContext(), "无权角色", "/Order/Index", "Delete");
            // Renders ActionLink.aspx with the role id in the query string, plus any extra text
            // such as "&cache=1", and trims the output.
            Func<Role, string, string> request = (role, cache) => AspNetHost.Instance.Process("ActionLink.aspx", "role=" + role.ID + cache, null).Trim();

            // The allowed role maps the Edit button and gets the edit link; the denied role maps
            // only Delete and gets empty brackets.
            Assert.Equal("[<a href=\"/Order/Edit/5\">编辑</a>]True", request(allowed, ""));
            Assert.Equal("[]True", request(denied, ""));

            StandInFixture.Execute("DELETE FROM ButtonMapping WHERE RoleId = @p0", allowed.ID);
            // With the mapping row deleted, a plain request still shows the link, while a request
            // with cache=1 shows none.
            Assert.Equal("[<a href=\"/Order/Edit/5\">编辑</a>]True", request(allowed, ""));
            Assert.Equal("[]True", request(allowed, "&cache=1"));

            // With no role id, or with an id that matches no role, the brackets stay empty and the
            // trailing value is False.
            Assert.Equal("[]False", AspNetHost.Instance.Process("ActionLink.aspx", "", null).Trim());
            Assert.Equal("[]False", AspNetHost.Instance.Process("ActionLink.aspx", "role=-7", null).Trim());
        }

        [Fact]
        public void EveryMappedTableCanBeRead()
        {
            var db = new SyvirioDataContext();
            // Reads every row of each mapped table, so a mapping that does not match the schema
            // fails here.
            Assert.All(db.Mapping.GetTables(), table => db.GetTable(table.RowType.Type).Cast<object>().ToList());
        }

        [Fact]
        public void RepositoryInsertsGetsUpdatesAndDeletes()
        {
            var repository = new Repository<Customer>();
            var first = new Customer { Id = "1001", Name = "仓储客户一", IsInOrder = 0 };
            first.Order.Add(new Order { ID = "仓储订单一", ProductID = "P1" });
            first.Order.Add(new Order { ID = "仓储订单二", ProductID = "P2" });
            var second = new Customer { Id = "1002", Name = "仓储客户二", IsInOrder = 0 };
            // Inserts go through both the typed repository and its non-generic IRepository view of
            // the same object.
            repository.InsertOnSubmit(first);
            ((IRepository)repository).InsertOnSubmit(second);
            repository.SubmitChanges();

            var reader = new Repository<Customer>();
            Customer loaded = reader.GetById("1001");
            Assert.Equal("仓储客户一", loaded.Name);
            // The two orders added to the customer's Order collection were saved with it.
            Assert.Equal(new[] { "P1", "P2" }, loaded.Order.Select(x => x.ProductID).OrderBy(x => x).ToArray());
            Assert.Equal("仓储客户二", ((Customer)((IRepository)reader).GetById("1002")).Name);
            Assert.Null(reader.GetById("none"));
            Assert.Equal(2, reader.GetAllByCriteria(x => x.Name.StartsWith("仓储")).Count());

            reader.Update(x => x.Name == "仓储客户一", x => x.IsInOrder = 1);
            // The int key 1002 reaches the customer whose Id is "1002"; both updates are saved by
            // the SubmitChanges that follows.
            reader.Update(1002, x => x.Name = "仓储客户二改");
            reader.SubmitChanges();
            var check = new Repository<Customer>();
            Assert.Equal(1, check.GetById("1001").IsInOrder);
            Assert.Equal(0, check.GetById("1002").IsInOrder);
            Assert.Equal("仓储客户二改", check.GetById(x => x.Id == "1002").Name);

            Customer detached = check.GetById("1001");
            // Moves the loaded customer from the check context to the writer before the delete.
            check.Detach(detached);
            var writer = new Repository<Customer>();
            writer.Attach(detached);
            writer.DeleteAllOnSubmit(writer.GetAll().Where(x => x.Name.StartsWith("仓储")).ToList());
            writer.SubmitChanges();
            Assert.Equal(0, new Repository<Customer>().GetAllByCriteria(x => x.Name.StartsWith("仓储")).Count());
        }
    }
}
