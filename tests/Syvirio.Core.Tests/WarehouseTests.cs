/*
 * Runs the warehouse data layer against the database fixture. Documents for stock in, stock out
 * and adjustment are saved through WareHouseDAL and read back with its list and stock queries.
 * xUnit creates a new instance for each test, so the constructor empties and reseeds products and
 * warehouses W1 to W3 every time, and stock always starts from zero. Each save test also saves a
 * document whose last line is null, then checks that neither stock nor the document list changed.
 * A failing save therefore leaves nothing behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syvirio.Core.DAL.Warehouse;
using Syvirio.Core.Model;
using Xunit;

namespace Syvirio.Core.Tests
{
    [Collection("stand-in")]
    public class WarehouseTests
    {
        private readonly WareHouseDAL dal = new WareHouseDAL();

        public WarehouseTests()
        {
            // WarehouseProduct is cleared along with the documents, so stock rows from an earlier
            // test never carry over.
            StandInFixture.Execute("DELETE FROM Product; DELETE FROM Warehouse; DELETE FROM WarehouseProduct");
            // Q9 is never stocked; StockQueries relies on it for a product that exists but has a
            // zero count.
            StandInFixture.Execute("INSERT INTO Product (ID, Name) VALUES ('P1', '螺丝'), ('P2', '螺母'), ('Q9', '垫片')");
            // W1 and W2 share branch B1 and W3 is alone in B2, which the branch query test relies
            // on.
            StandInFixture.Execute("INSERT INTO Warehouse (ID, Name, BranchID) VALUES ('W1', '一号仓库', 'B1'), ('W2', '二号仓库', 'B1'), ('W3', '三号仓库', 'B2')");
        }

        private static List<WarehouseBaseInfo> Lines(params object[] productAndCount)
        {
            var list = new List<WarehouseBaseInfo>();
            // Arguments alternate product id and count, so ("P1", 10, "P2", 4) gives two lines. P1
            // gets its own name and every other id gets P2's name.
            for (int i = 0; i < productAndCount.Length; i += 2)
                list.Add(new WarehouseBaseInfo { ProductId = (string)productAndCount[i], ProductName = (string)productAndCount[i] == "P1" ? "螺丝" : "螺母", Count = (int)productAndCount[i + 1] });
            return list;
        }

        /// <summary>
        /// 单据明细的最后一行为空，保存在写入前面各行之后失败
        /// </summary>
        private static List<WarehouseBaseInfo> WithEmptyLine(params object[] productAndCount)
        {
            List<WarehouseBaseInfo> list = Lines(productAndCount);
            list.Add(null);
            return list;
        }

        private WarehouseJoinModel StockIn(string warehouseId, WarehouseJoinType type, DateTime date, string remark, params object[] lines)
        {
            // Both dates are set to date. The model is returned so callers can read the Id
            // assigned by the save.
            var join = new WarehouseJoinModel { WarehouseId = warehouseId, Type = type, Operator = "张三", CreateDate = date, Date = date, Remark = remark, List = Lines(lines) };
            dal.SaveWarehouseJoin(join);
            return join;
        }

        private int Stock(string productId, string warehouseId)
        {
            // Reads NowCount directly, so the product must exist: GetWarehouseInfo gives null for
            // an unknown id.
            return dal.GetWarehouseInfo(productId, warehouseId).NowCount;
        }

        [Fact]
        public void StockInStoresTheDocumentAndRaisesStock()
        {
            WarehouseJoinModel join = StockIn("W1", WarehouseJoinType.采购入库, new DateTime(2026, 12, 10, 9, 30, 0), "首批", "P1", 10, "P2", 4);

            Assert.True(join.Id > 0);
            // "-1" as the type and empty date strings list every document of the warehouse, as
            // ListsFilterByTypeAndDate shows.
            WarehouseJoinModel saved = dal.GetWarehouseJoinList("W1", "-1", "", "").Single(x => x.Id == join.Id);
            Assert.Equal("一号仓库", saved.WarehouseName);
            Assert.Equal(WarehouseJoinType.采购入库, saved.Type);
            Assert.Equal("采购入库", saved.TypeName);
            Assert.Equal("张三", saved.Operator);
            Assert.Equal(new DateTime(2026, 12, 10, 9, 30, 0), saved.Date);
            Assert.Equal(new DateTime(2026, 12, 10, 9, 30, 0), saved.CreateDate);
            Assert.Equal("首批", saved.Remark);
            Assert.Equal(10, Stock("P1", "W1"));
            Assert.Equal(4, Stock("P2", "W1"));

            StockIn("W1", WarehouseJoinType.调拨入库, new DateTime(2026, 12, 11), "", "P1", 5);
            // A second document for the same product and warehouse adds to the stock already
            // there, 10 + 5 = 15, and still leaves a single stock row.
            Assert.Equal(15, Stock("P1", "W1"));
            Assert.Single(dal.GetWarehouseProductList("P1", "", "W1"));

            // Lines are read by table name, foreign-key column and document id. They are sorted so
            // the comparison does not depend on row order.
            List<WarehouseBaseInfo> lines = dal.GetWarehouseBaseInfo("WarehouseJoinInfo", "WarehouseJoinId", join.Id.ToString());
            Assert.Equal(new[] { "P1:螺丝:10", "P2:螺母:4" }, lines.Select(x => x.ProductId + ":" + x.ProductName + ":" + x.Count).OrderBy(x => x).ToArray());

            var failed = new WarehouseJoinModel { WarehouseId = "W1", Type = WarehouseJoinType.采购入库, CreateDate = DateTime.Now, Date = DateTime.Now, Remark = "未保存", List = WithEmptyLine("P1", 3) };
            // The null line throws once the save reaches it. Stock stays 15 and the document is
            // absent, so the rows written before the throw are undone as well.
            Assert.Throws<NullReferenceException>(() => dal.SaveWarehouseJoin(failed));
            Assert.Equal(15, Stock("P1", "W1"));
            Assert.DoesNotContain(dal.GetWarehouseJoinList("W1", "-1", "", ""), x => x.Remark == "未保存");
        }

        [Fact]
        public void StockOutLowersStock()
        {
            StockIn("W2", WarehouseJoinType.采购入库, new DateTime(2026, 12, 1), "", "P1", 20);

            var stockOut = new WarehouseOutModel { WarehouseId = "W2", Type = WarehouseOutType.销售出库, Operator = "李四", CreateDate = new DateTime(2026, 12, 2), Date = new DateTime(2026, 12, 2), Remark = "发货", List = Lines("P1", 7) };
            dal.SaveWarehouseOut(stockOut);

            // 20 in minus 7 out leaves 13.
            Assert.Equal(13, Stock("P1", "W2"));
            WarehouseOutModel saved = Assert.Single(dal.GetWarehouseOutList("W2", "3", "", ""));
            Assert.Equal("销售出库", saved.TypeName);
            Assert.Equal("二号仓库", saved.WarehouseName);
            // Outgoing lines are stored with their positive count; the document type decides the
            // direction.
            Assert.Equal(7, dal.GetWarehouseBaseInfo("WarehouseOutInfo", "WarehouseOutId", stockOut.Id.ToString()).Single().Count);

            var failed = new WarehouseOutModel { WarehouseId = "W2", Type = WarehouseOutType.销售出库, CreateDate = DateTime.Now, Date = DateTime.Now, Remark = "未保存", List = WithEmptyLine("P1", 3) };
            Assert.Throws<NullReferenceException>(() => dal.SaveWarehouseOut(failed));
            Assert.Equal(13, Stock("P1", "W2"));
            Assert.DoesNotContain(dal.GetWarehouseOutList("W2", "-1", "", ""), x => x.Remark == "未保存");
        }

        [Fact]
        public void AdjustmentsRaiseOrLowerStock()
        {
            StockIn("W2", WarehouseJoinType.采购入库, new DateTime(2026, 12, 1), "", "P1", 13);

            var raise = new WarehouseUpdateModel { WarehouseId = "W2", Type = WarehouseUpdateType.增加调整, Operator = "王五", CreateDate = new DateTime(2026, 12, 3), Date = new DateTime(2026, 12, 3), Remark = "盘盈", List = Lines("P1", 2) };
            dal.SaveWarehouseUpdate(raise);
            // The type decides the sign, not the count: 13 + 2 = 15 here, then 15 - 6 = 9 after
            // the lowering adjustment.
            Assert.Equal(15, Stock("P1", "W2"));
            var lower = new WarehouseUpdateModel { WarehouseId = "W2", Type = WarehouseUpdateType.减少调整, Operator = "王五", CreateDate = new DateTime(2026, 12, 4), Date = new DateTime(2026, 12, 4), Remark = "盘亏", List = Lines("P1", 6) };
            dal.SaveWarehouseUpdate(lower);
            Assert.Equal(9, Stock("P1", "W2"));

            List<WarehouseUpdateModel> updates = dal.GetWarehouseUpdateList("W2", "-1", "", "");
            Assert.Equal(new[] { "减少调整", "增加调整" }, updates.Select(x => x.TypeName).OrderBy(x => x).ToArray());
            // The type filter "2" selects only the lowering adjustment.
            Assert.Equal("盘亏", Assert.Single(dal.GetWarehouseUpdateList("W2", "2", "", "")).Remark);
            Assert.Equal(6, dal.GetWarehouseBaseInfo("WarehouseUpdateInfo", "WarehouseUpdateId", lower.Id.ToString()).Single().Count);

            var failed = new WarehouseUpdateModel { WarehouseId = "W2", Type = WarehouseUpdateType.增加调整, CreateDate = DateTime.Now, Date = DateTime.Now, Remark = "未保存", List = WithEmptyLine("P1", 3) };
            Assert.Throws<NullReferenceException>(() => dal.SaveWarehouseUpdate(failed));
            Assert.Equal(9, Stock("P1", "W2"));
            Assert.DoesNotContain(dal.GetWarehouseUpdateList("W2", "-1", "", ""), x => x.Remark == "未保存");
        }

        [Fact]
        public void ListsFilterByTypeAndDate()
        {
            StockIn("W3", WarehouseJoinType.采购入库, new DateTime(2026, 11, 5, 14, 0, 0), "十一月", "P1", 1);
            StockIn("W3", WarehouseJoinType.销售退货, new DateTime(2026, 12, 10, 8, 0, 0), "十二月", "P1", 1);

            // The first document is dated in the first month and the second in the next, so the
            // date bounds below separate them.
            Assert.Equal(2, dal.GetWarehouseJoinList("W3", "-1", "", "").Count);
            Assert.Equal("十二月", Assert.Single(dal.GetWarehouseJoinList("W3", "3", "", "")).Remark);
            // A start bound after the first document's date keeps only the second, and an end
            // bound at that same day keeps only the first. A bound pair around the first month
            // keeps its document even though it is dated in the afternoon.
            Assert.Equal("十二月", Assert.Single(dal.GetWarehouseJoinList("W3", "-1", "2026-12-01", "")).Remark);
            Assert.Equal("十一月", Assert.Single(dal.GetWarehouseJoinList("W3", "-1", "", "2026-12-01")).Remark);
            Assert.Equal("十一月", Assert.Single(dal.GetWarehouseJoinList("W3", "1", "2026-11-01", "2026-11-30")).Remark);
            // When nothing matches, the list methods return null, not an empty list, for in, out
            // and adjustment documents alike.
            Assert.Null(dal.GetWarehouseJoinList("W3", "2", "", ""));
            Assert.Null(dal.GetWarehouseOutList("W3", "-1", "2027-01-01", ""));
            Assert.Null(dal.GetWarehouseUpdateList("W3", "-1", "", ""));
        }

        [Fact]
        public void StockQueries()
        {
            StockIn("W1", WarehouseJoinType.采购入库, new DateTime(2026, 12, 1), "", "P1", 3, "P2", 8);
            StockIn("W2", WarehouseJoinType.采购入库, new DateTime(2026, 12, 1), "", "P1", 4);

            WarehouseBaseInfo info = dal.GetWarehouseInfo("P1", "W1");
            Assert.Equal("螺丝", info.ProductName);
            Assert.Equal(3, info.NowCount);
            // A product with no stock in the warehouse gives a NowCount of 0, while an unknown
            // product gives null.
            Assert.Equal(0, dal.GetWarehouseInfo("Q9", "W1").NowCount);
            Assert.Null(dal.GetWarehouseInfo("NOPE", "W1"));

            Assert.Equal(2, dal.GetWarehouseProductList("", "", "W1").Count);
            // The second argument matches part of the product name; only P2's name contains the
            // given character.
            Assert.Equal("P2", Assert.Single(dal.GetWarehouseProductList("", "母", "W1")).ProductId);
            Assert.Null(dal.GetWarehouseProductList("", "", "W3"));

            // Branch totals add the stock of every warehouse in the branch: P1 has 3 in W1 and 4
            // in W2, giving 7, and P2 has 8 in W1 alone. "P" matches both product ids.
            List<WarehouseProduct> branch = dal.GetWarehouseProductListByBranchId("P", "", "B1");
            Assert.Equal(7, branch.Single(x => x.ProductId == "P1").Count);
            Assert.Equal(8, branch.Single(x => x.ProductId == "P2").Count);
            // B2's only warehouse, W3, holds no stock, so the result is null.
            Assert.Null(dal.GetWarehouseProductListByBranchId("", "", "B2"));
        }

        [Fact]
        public void QuotesInTextAreKept()
        {
            // Apostrophes in the operator and remark must not break the save and must come back
            // unchanged.
            var join = new WarehouseJoinModel { WarehouseId = "W1", Type = WarehouseJoinType.采购入库, Operator = "O'Brien", CreateDate = new DateTime(2026, 12, 12), Date = new DateTime(2026, 12, 12), Remark = "O'Brien's note", List = Lines("P1", 1) };
            dal.SaveWarehouseJoin(join);

            WarehouseJoinModel saved = dal.GetWarehouseJoinList("W1", "-1", "", "").Single(x => x.Id == join.Id);
            Assert.Equal("O'Brien", saved.Operator);
            Assert.Equal("O'Brien's note", saved.Remark);
            Assert.Equal(1, Stock("P1", "W1"));
        }
    }
}
