/*
 * Checks the reflection-based helpers that copy, normalise and inspect model objects, along with
 * configured paths and constants. Each test builds its own objects. Only the culture test changes
 * thread state, and it restores it in a finally block.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Syvirio.Core.Model;
using Xunit;

namespace Syvirio.Core.Tests
{
    public class ObjectHelperTests
    {
        [Fact]
        public void CopyObjectPropertyCopiesEveryProperty()
        {
            var source = new WarehouseBaseInfo { Id = 1, ProductId = "P1", ProductName = null, Count = 5 };
            var destination = new WarehouseBaseInfo { ProductName = "旧名称" };

            // Generic.CopyObjectProperty copies every property as it is, so the null ProductName
            // overwrites the destination's existing name.
            Generic.CopyObjectProperty(source, destination);

            Assert.Equal("P1", destination.ProductId);
            Assert.Equal(5, destination.Count);
            Assert.Null(destination.ProductName);
        }

        [Fact]
        public void LinqCopyObjectPropertyKeepsDestinationWhereSourceIsNull()
        {
            var source = new WarehouseBaseInfo { ProductId = "P1", ProductName = null, Count = 5 };
            var destination = new WarehouseBaseInfo { ProductName = "旧名称" };

            // The extension form skips properties whose source value is null. ProductId and Count
            // are copied, and ProductName keeps its earlier value.
            source.CopyObjectProperty(destination);

            Assert.Equal("P1", destination.ProductId);
            Assert.Equal(5, destination.Count);
            Assert.Equal("旧名称", destination.ProductName);
        }

        [Fact]
        public void ConvertNull2EmptyAndConvertDateTimeToNull()
        {
            var item = new WarehouseBase { Remark = null, Date = new DateTime(2026, 12, 18) };
            // ConvertNull2Empty returns the same instance it changed, which lets calls be chained.
            Assert.Same(item, item.ConvertNull2Empty());
            LinqExtension.ConvertDateTimeToNull(item);
            // A date that is not DateTime.MinValue is left untouched by ConvertDateTimeToNull.
            Assert.Equal(new DateTime(2026, 12, 18), item.Date);

            var budget = new Budget { Budget_BeginDate = DateTime.MinValue, Budget_EndDate = new DateTime(2026, 12, 31) };
            LinqExtension.ConvertDateTimeToNull(budget);
            // Only the begin date, set to DateTime.MinValue, becomes null; the real end date is
            // kept.
            Assert.Null(budget.Budget_BeginDate);
            Assert.Equal(new DateTime(2026, 12, 31), budget.Budget_EndDate);
        }

        [Fact]
        public void PropertiesAndPrimaryKey()
        {
            var role = new Role { ID = 7, Name = "仓库管理员" };

            var name = role.GetProperties().Single(p => p.Name == "Name");
            // GetProperties yields accessors whose Value() reads the live property value.
            Assert.Equal("仓库管理员", name.Value());

            var key = role.GetPrimaryKey();
            Assert.Equal("ID", key.Name);
            role.ID = 8;
            // GetPrimaryKey returns an accessor, not a snapshot: after ID changes from 7 to 8,
            // Value() reads 8.
            Assert.Equal(8, key.Value());

            // The key name is reported as declared on each type, so Customer gives "Id" where Role
            // gives "ID". The Type overload returns null for a type with no key.
            Assert.Equal("Id", new Customer().GetPrimaryKey().Name);
            Assert.Null(typeof(WarehouseBase).GetPrimaryKey());
        }

        [Fact]
        public void ToYesNo()
        {
            Assert.Equal("Yes", true.ToYesNo());
            Assert.Equal("No", false.ToYesNo());
        }

        [Fact]
        public void ConfiguredPathsAndConstants()
        {
            Assert.Equal("/srv/syvirio/resources/", CommonConfig.ResourcesPath);
            Assert.Equal("http://127.0.0.1/images/", CommonConfig.ImageWebsitePath);
            Assert.Equal(@"/srv/syvirio/resources/Template\", CommonConfig.TempletPath);
            Assert.Equal(@"/srv/syvirio/resources/XmlFile\", CommonConfig.XmlFilePath);

            Assert.Equal(new DateTime(2008, 1, 11), Constants.ProductionDate);
            // Constants.CurrentCulture follows the current thread. The test sets zh-CN and puts
            // the previous culture back, so later tests on this thread see their usual culture.
            var previous = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
                Assert.Equal("zh-CN", Constants.CurrentCulture.Name);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }
    }
}
