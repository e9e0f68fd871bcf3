/*
 * Checks the defaults and normalisation that the search models apply as properties are set or left
 * unset. Blank date bounds become fixed far-past or far-future dates, a number loses its spaces,
 * and code lists drop empty entries. The warehouse document models turn their type enum into its
 * name.
 */
using Syvirio.Core.Model;
using Syvirio.Core.Model.Condition;
using Xunit;

namespace Syvirio.Core.Tests
{
    public class ConditionTests
    {
        [Fact]
        public void EmptyDatesBecomeDefaults()
        {
            // Every start bound set to "" reads back as "1900-01-10" and every end bound as
            // "2100-01-10"; RealDateEnd is not empty, so it stays as given.
            var conditions = new Conditions
            {
                AgreementStartDate = "", AgreementEndDate = "", CreateStartDate = "", CreateEndDate = "",
                RealDateStart = "", RealDateEnd = "2026-12-18"
            };
            Assert.Equal("1900-01-10", conditions.AgreementStartDate);
            Assert.Equal("2100-01-10", conditions.AgreementEndDate);
            Assert.Equal("1900-01-10", conditions.CreateStartDate);
            Assert.Equal("2100-01-10", conditions.CreateEndDate);
            Assert.Equal("1900-01-10", conditions.RealDateStart);
            Assert.Equal("2026-12-18", conditions.RealDateEnd);
        }

        [Fact]
        public void SearchModels()
        {
            // Spaces inside the number are removed as well, not only those at the ends.
            Assert.Equal("CB2026001", new CostQuery { Number = " CB 2026 001 " }.Number);
            // Empty and null codes are dropped and the rest keep their order; a list that is never
            // set stays null and does not become empty.
            Assert.Equal(new[] { "C1", "C2" }, new WorkItemSearch { CustomerCodeList = new[] { "C1", "", null, "C2" } }.CustomerCodeList);
            Assert.Null(new WorkItemSearch().CustomerCodeList);
            Assert.Equal("", new BudgetQuery().Budget_Examine_RuleId);
            var customerQuery = new CustomerQuery();
            Assert.Equal("", customerQuery.CustomName);
            Assert.Null(customerQuery.StartTime);
            Assert.False(customerQuery.IsGroup);
            Assert.Equal("", new CustomerRelationQuery().CustomerSheekName);
        }

        [Fact]
        public void DocumentTypeNames()
        {
            Assert.Equal("调拨入库", new WarehouseJoinModel { Type = WarehouseJoinType.调拨入库 }.TypeName);
            Assert.Equal("销售出库", new WarehouseOutModel { Type = WarehouseOutType.销售出库 }.TypeName);
            Assert.Equal("减少调整", new WarehouseUpdateModel { Type = WarehouseUpdateType.减少调整 }.TypeName);
            // With no Type set, TypeName is an empty string.
            Assert.Equal("", new WarehouseUpdateModel().TypeName);
        }
    }
}
