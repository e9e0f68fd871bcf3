/*
 * Loads the LINQ to SQL attribute mapping of SyvirioDataContext and checks that every mapped table
 * has a key, column names and associations with matching key lists.
 */
using System.Data.Linq.Mapping;
using System.Linq;
using Syvirio.Core.Model;
using Xunit;

namespace Syvirio.Core.Tests
{
    public class MappingTests
    {
        [Fact]
        public void EveryTableAndAssociationOfTheDataContextMaps()
        {
            MetaModel model = new AttributeMappingSource().GetModel(typeof(SyvirioDataContext));
            foreach (MetaTable table in model.GetTables())
            {
                Assert.NotEmpty(table.RowType.IdentityMembers);
                foreach (MetaDataMember member in table.RowType.DataMembers)
                    Assert.NotNull(member.MappedName);
                foreach (MetaAssociation association in table.RowType.Associations)
                {
                    Assert.NotEmpty(association.ThisKey);
                    Assert.Equal(association.ThisKey.Count, association.OtherKey.Count);
                    Assert.NotNull(association.OtherType);
                }
            }
            // An empty table list would let the loops above pass without checking anything, so at
            // least 50 tables are required.
            Assert.True(model.GetTables().Count() >= 50);
        }
    }
}
