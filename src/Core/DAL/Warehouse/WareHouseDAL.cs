/*
 * Data access for warehouse stock. It covers reads of per-warehouse and per-branch product counts,
 * plus three kinds of stock documents: join, out and update. Each query is a format constant
 * filled by string.Format. Values go through SafeText, table and column names through QuoteName,
 * and the result is run through the DataAccess helper. The list methods map rows to model objects
 * and return null, not an empty list, when no row matches. Each Save method inserts a header,
 * reads its new identity, then inserts each line together with a WarehouseProduct_Update call
 * carrying a signed count. All of this runs in one transaction from DataAccess.LockTransaction,
 * which is either committed or rolled back and always handed back to UnLockTransaction.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Syvirio.Core.Common;
using Syvirio.Core.Model;
using System.Data;

namespace Syvirio.Core.DAL.Warehouse
{
    public class WareHouseDAL
    {
        #region Sql
        /// <summary>
        /// Appended to an INSERT in the same batch, so the scalar result of that batch is the newly
        /// created identity value.
        /// </summary>
        private const string SQL_IDENTITY = " SELECT @@IDENTITY";
        /// <summary>
        /// {0} is the product id and {1} the warehouse id. ISNULL turns a missing stock row into a
        /// count of 0, but a missing product yields no row at all.
        /// </summary>
        private const string SQL_SELECT_PRODUCT = "SELECT p.ID,p.Name,ISNULL((SELECT Count FROM WarehouseProduct AS w WHERE w.ProductId = '{0}' AND w.WarehouseId='{1}'),0) as Count FROM Product AS p WHERE p.ID = '{0}'";
        /// <summary>
        /// LIKE '%x%' is a substring match, so empty filters match every non-null value. Counts are
        /// summed across all warehouses whose BranchID is {2}, and grouped per product.
        /// </summary>
        private const string SQL_SELECT_WarehouseProductByBranchId = "SELECT [ProductId],[ProductName],SUM([Count]) as Count FROM [WarehouseProduct] WHERE ProductId like '%{0}%' AND ProductName like '%{1}%' AND WarehouseId IN (SELECT [ID] FROM Warehouse WHERE BranchID = '{2}') GROUP BY ProductId,[ProductName]";
        /// <summary>
        /// Same filters as the branch query, but limited to one warehouse and returning one row per
        /// stock record.
        /// </summary>
        private const string SQL_SELECT_WarehouseProduct = "SELECT [Id],[WarehouseId],[ProductId],[ProductName],[Count] FROM [WarehouseProduct] WHERE ProductId like '%{0}%' AND ProductName like '%{1}%' AND WarehouseId = '{2}'";
        private const string SQL_PROCEDURE_WarehouseProduct = "EXEC WarehouseProduct_Update @wId='{0}',@pId='{1}',@pName='{2}',@count={3}";

        /// <summary>
        /// {0} and {1} are a table and a column name, filled in through QuoteName; the product name
        /// is looked up per row.
        /// </summary>
        private const string SQL_SELECT_WarehouseBaseInfo = "SELECT [Id],[ProductId],[Count],(SELECT name FROM Product WHERE Product.ID=[ProductId])as ProductName from {0} WHERE {1}='{2}'";
        #region WarehouseJoin
        /// <summary>
        /// Ends with a space so that GetWarehouseJoinList can append AND filters directly.
        /// </summary>
        private const string SQL_SELECT_WarehouseJoin = "SELECT [Id],[WarehouseId],(SELECT Name FROM [Warehouse] WHERE Id = [WarehouseId])as WareHouseName,[Type],[Operator],[CreateDate],[Date],[Remark] FROM [WarehouseJoin] WHERE WarehouseId = '{0}' ";
        private const string SQL_SELECT_WarehouseJoinInfo = "SELECT [Id],[WarehouseJoinId],[ProductId],[Count] FROM [WarehouseJoinInfo] WHERE WarehouseJoinId = {0}";

        /// <summary>
        /// Values are positional: warehouse id, numeric type without quotes, operator, create date,
        /// date and remark.
        /// </summary>
        private const string SQL_INSERT_WarehouseJoin = "INSERT INTO WarehouseJoin VALUES('{0}',{1},'{2}','{3}','{4}','{5}')";
        /// <summary>
        /// The header id is written first and the count last, without quotes. The trailing
        /// semicolon lets the procedure call be appended to the same batch.
        /// </summary>
        private const string SQL_INSERT_WarehouseJoinInfo = "INSERT INTO WarehouseJoinInfo VALUES('{0}','{1}',{2});";
        #endregion
        #region WarehouseOut
        private const string SQL_SELECT_WarehouseOut = "SELECT [Id],[WarehouseId],(SELECT Name FROM [Warehouse] WHERE Id = [WarehouseId])as WareHouseName,[Type],[Operator],[CreateDate],[Date],[Remark] FROM [WarehouseOut] WHERE WarehouseId = '{0}' ";
        private const string SQL_SELECT_WarehouseOutInfo = "SELECT [Id],[WarehouseOutId],[ProductId],[Count] FROM [WarehouseOutInfo] WHERE WarehouseOutId = {0}";

        private const string SQL_INSERT_WarehouseOut = "INSERT INTO WarehouseOut VALUES('{0}',{1},'{2}','{3}','{4}','{5}')";
        private const string SQL_INSERT_WarehouseOutInfo = "INSERT INTO WarehouseOutInfo VALUES('{0}','{1}',{2});";
        #endregion
        #region WarehouseUpdate
        private const string SQL_SELECT_WarehouseUpdate = "SELECT [Id],[WarehouseId],(SELECT Name FROM [Warehouse] WHERE Id = [WarehouseId])as WareHouseName,[Type],[Operator],[CreateDate],[Date],[Remark] FROM [WarehouseUpdate] WHERE WarehouseId = '{0}' ";
        private const string SQL_SELECT_WarehouseUpdateInfo = "SELECT [Id],[WarehouseUpdateId],[ProductId],[Count] FROM [WarehouseUpdateInfo] WHERE WarehouseUpdateId = {0}";

        private const string SQL_INSERT_WarehouseUpdate = "INSERT INTO WarehouseUpdate VALUES('{0}',{1},'{2}','{3}','{4}','{5}')";
        private const string SQL_INSERT_WarehouseUpdateInfo = "INSERT INTO WarehouseUpdateInfo VALUES('{0}','{1}',{2});";
        #endregion
        #endregion
        #region Function
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SafeText(object value)
        {
            // Doubles single quotes so a value stays inside its '...' literal; for example, O'Neil
            // becomes O''Neil. A null value gives null, which string.Format writes as empty text.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// 将表名或列名作为SQL标识符引用
        /// </summary>
        private static string QuoteName(string name)
        {
            // Wraps the name in brackets and doubles any ']'; for example, a]b becomes [a]]b], and
            // null becomes [].
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }
        /// <summary>
        /// 获取一个仓库产品的信息
        /// </summary>
        public WarehouseBaseInfo GetWarehouseInfo(string pId, string wId)
        {
            // Returns null when the product id matches no Product row.
            WarehouseBaseInfo model = null;
            string sql = string.Format(SQL_SELECT_PRODUCT, SafeText(pId), SafeText(wId));
            DataRow row = DataAccess.QueryDataRow(sql);
            if (row != null)
            {
                model = new WarehouseBaseInfo();
                // The id is taken from the argument, not from the row.
                model.ProductId = pId;
                model.ProductName = row["name"].ToString();
                model.NowCount = Convert.ToInt32(row["count"]);
            }
            return model;
        }
        public List<WarehouseBaseInfo> GetWarehouseBaseInfo(string tableName,string columName,string id)
        {
            List<WarehouseBaseInfo> list = null;
            // The table and column names are quoted as identifiers and the id is quoted as a
            // string literal.
            string sql = string.Format(SQL_SELECT_WarehouseBaseInfo, QuoteName(tableName), QuoteName(columName), SafeText(id));
            DataTable table = DataAccess.QueryDataTable(sql);
            // No rows means a null return, so callers must check for null before iterating.
            if (table.Rows.Count > 0)
            {
                list = new List<WarehouseBaseInfo>();
                WarehouseBaseInfo model = null;
                foreach (DataRow row in table.Rows)
                {
                    model = new WarehouseBaseInfo();
                    model.Id = Convert.ToInt32(row["id"]);
                    model.ProductId = row["ProductId"].ToString();
                    model.ProductName = row["ProductName"].ToString();
                    model.Count = Convert.ToInt32(row["Count"]);
                    list.Add(model);
                }
            }
            return list;
        }
        /// <summary>
        /// 获取一个仓库每件产品的信息
        /// </summary>
        public List<WarehouseProduct> GetWarehouseProductList(string pId, string pName, string wId)
        {
            List<WarehouseProduct> list = null ;
            // Empty or null pId and pName act as "match all" because of the LIKE '%...%' patterns.
            string sql = string.Format(SQL_SELECT_WarehouseProduct, SafeText(pId),SafeText(pName),SafeText(wId));
            DataTable table = DataAccess.QueryDataTable(sql);
            if (table.Rows.Count > 0)
            {
                list = new List<WarehouseProduct>();
                WarehouseProduct model = null;
                foreach (DataRow row in table.Rows)
                {
                    model = new WarehouseProduct();
                    model.Id = Convert.ToInt32(row["id"]);
                    model.WarehouseId = row["WarehouseId"].ToString();
                    model.ProductId = row["ProductId"].ToString();
                    model.ProductName = row["ProductName"].ToString();
                    model.Count = Convert.ToInt32(row["Count"]);
                    list.Add(model);
                }
            }
            return list;
        }
        public List<WarehouseProduct> GetWarehouseProductListByBranchId(string pId,string pName, string bId)
        {
            List<WarehouseProduct> list = null;
            string sql = string.Format(SQL_SELECT_WarehouseProductByBranchId, SafeText(pId), SafeText(pName),SafeText(bId));
            DataTable table = DataAccess.QueryDataTable(sql);
            if (table.Rows.Count > 0)
            {
                list = new List<WarehouseProduct>();
                WarehouseProduct model = null;
                foreach (DataRow row in table.Rows)
                {
                    // Id and WarehouseId are left unset because the grouped query returns neither
                    // column.
                    model = new WarehouseProduct();                    
                    model.ProductId = row["ProductId"].ToString();
                    model.ProductName = row["ProductName"].ToString();
                    model.Count = Convert.ToInt32(row["Count"]);
                    list.Add(model);
                }
            }
            return list;
        }
        #region WarehouseJoin
        /// <summary>
        /// 获取入库单列表
        /// </summary>
        public List<WarehouseJoinModel> GetWarehouseJoinList(string wId, string type, string startDate, string lastDate)
        {
            List<WarehouseJoinModel> list = null;
            string sql = string.Format(SQL_SELECT_WarehouseJoin, SafeText(wId));
            int typeValue;
            // A type of "-1", or one that is not a number, adds no type filter.
            if ("-1" != type && int.TryParse(type, out typeValue))
            {
                sql = sql + " AND Type =" + typeValue;
            }
            // Both date bounds are exclusive. An empty string skips a bound; the value otherwise
            // goes into the SQL as text for the database to interpret.
            if (startDate.Length>0)
            {
                sql = sql + " AND Date > '" + SafeText(startDate) + "'";
            }
            if (lastDate.Length > 0)
            {
                sql = sql + " AND Date < '" + SafeText(lastDate) + "'";
            }
            // The appended filters depend on SQL_SELECT_WarehouseJoin ending with its WHERE clause
            // and a trailing space.
            DataTable table = DataAccess.QueryDataTable(sql);
            if (table.Rows.Count > 0)
            {
                list = new List<WarehouseJoinModel>();
                WarehouseJoinModel model = null;
                foreach (DataRow row in table.Rows)
                {
                    model = new WarehouseJoinModel();
                    model.Id = Convert.ToInt32(row["id"]);
                    model.WarehouseId = row["WarehouseId"].ToString();
                    model.WarehouseName = row["WareHouseName"].ToString();
                    // The Type column's numeric text is parsed into the enum by value.
                    model.Type = (WarehouseJoinType)Enum.Parse(typeof(WarehouseJoinType), row["Type"].ToString());
                    model.Operator = row["Operator"].ToString();
                    model.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    model.Date = Convert.ToDateTime(row["Date"]);
                    model.Remark = row["Remark"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }
        /// <summary>
        /// 保存入库单
        /// </summary>
        public void SaveWarehouseJoin(WarehouseJoinModel obj)
        {
            // The header, all line inserts and all stock updates share this one transaction.
            SqlTransaction tran = DataAccess.LockTransaction();
            try
            {
                // Both dates are written with DateTime's default string format for the current
                // culture.
                string sql = string.Format(SQL_INSERT_WarehouseJoin, SafeText(obj.WarehouseId), Convert.ToInt32(obj.Type), SafeText(obj.Operator), obj.CreateDate, obj.Date, SafeText(obj.Remark)) + SQL_IDENTITY;
                // The new id is stored on obj and then used as the foreign key for each line.
                obj.Id = Convert.ToInt32(DataAccess.SQLExecuteScalar(sql, tran));                          
                //循环添加产品信息
                foreach (WarehouseBaseInfo info in obj.List)
                {
                    // Each line is an info insert plus a stock update sent as one batch.
                    sql = string.Format(SQL_INSERT_WarehouseJoinInfo,obj.Id,SafeText(info.ProductId),info.Count);
                    // For join documents the count is passed unchanged, which adds it to the
                    // warehouse stock.
                    sql = sql + string.Format(SQL_PROCEDURE_WarehouseProduct,SafeText(obj.WarehouseId),SafeText(info.ProductId),SafeText(info.ProductName),info.Count);
                    DataAccess.SQLExecuteNonQuery(sql, tran);
                }
                // Commit happens only after every line has succeeded.
                tran.Commit();
            }
            catch
            {
                // Any failure undoes the header and all lines, then the exception is rethrown to
                // the caller.
                tran.Rollback();
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the transaction is always released.
                DataAccess.UnLockTransaction(tran);
            }
        }
        #endregion
        #region WarehouseOut
        /// <summary>
        /// 获取出库单列表
        /// </summary>
        public List<WarehouseOutModel> GetWarehouseOutList(string wId, string type, string startDate, string lastDate)
        {
            List<WarehouseOutModel> list = null;
            string sql = string.Format(SQL_SELECT_WarehouseOut, SafeText(wId));
            int typeValue;
            if ("-1" != type && int.TryParse(type, out typeValue))
            {
                sql = sql + " AND Type =" + typeValue;
            }
            if (startDate.Length > 0)
            {
                sql = sql + " AND Date > '" + SafeText(startDate) + "'";
            }
            if (lastDate.Length > 0)
            {
                sql = sql + " AND Date < '" + SafeText(lastDate) + "'";
            }
            DataTable table = DataAccess.QueryDataTable(sql);
            if (table.Rows.Count > 0)
            {
                list = new List<WarehouseOutModel>();
                WarehouseOutModel model = null;
                foreach (DataRow row in table.Rows)
                {
                    model = new WarehouseOutModel();
                    model.Id = Convert.ToInt32(row["id"]);
                    model.WarehouseId = row["WarehouseId"].ToString();
                    model.WarehouseName = row["WareHouseName"].ToString();
                    model.Type = (WarehouseOutType)Enum.Parse(typeof(WarehouseOutType), row["Type"].ToString());
                    model.Operator = row["Operator"].ToString();
                    model.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    model.Date = Convert.ToDateTime(row["Date"]);
                    model.Remark = row["Remark"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }
        /// <summary>
        /// 保存出库单
        /// </summary>
        public void SaveWarehouseOut(WarehouseOutModel obj)
        {
            // Follows the same transaction pattern as SaveWarehouseJoin.
            SqlTransaction tran = DataAccess.LockTransaction();
            try
            {
                string sql = string.Format(SQL_INSERT_WarehouseOut, SafeText(obj.WarehouseId), Convert.ToInt32(obj.Type), SafeText(obj.Operator), obj.CreateDate, obj.Date, SafeText(obj.Remark)) + SQL_IDENTITY;
                obj.Id = Convert.ToInt32(DataAccess.SQLExecuteScalar(sql, tran));
                //循环添加产品信息
                foreach (WarehouseBaseInfo info in obj.List)
                {
                    sql = string.Format(SQL_INSERT_WarehouseOutInfo, obj.Id, SafeText(info.ProductId), info.Count);
                    // A minus sign is prefixed to the text, so stock is reduced; for example, a
                    // count of 5 is sent as @count=-5.
                    sql = sql + string.Format(SQL_PROCEDURE_WarehouseProduct, SafeText(obj.WarehouseId), SafeText(info.ProductId), SafeText(info.ProductName), "-" + info.Count);
                    DataAccess.SQLExecuteNonQuery(sql, tran);
                }
                tran.Commit();
            }
            catch
            {
                tran.Rollback();
                throw;
            }
            finally
            {
                DataAccess.UnLockTransaction(tran);
            }
        }
        #endregion
        #region WarehouseUpdate
        /// <summary>
        /// 获取调整单列表
        /// </summary>
        public List<WarehouseUpdateModel> GetWarehouseUpdateList(string wId, string type, string startDate, string lastDate)
        {
            List<WarehouseUpdateModel> list = null;
            string sql = string.Format(SQL_SELECT_WarehouseUpdate, SafeText(wId));
            int typeValue;
            if ("-1" != type && int.TryParse(type, out typeValue))
            {
                sql = sql + " AND Type =" + typeValue;
            }
            if (startDate.Length > 0)
            {
                sql = sql + " AND Date > '" + SafeText(startDate) + "'";
            }
            if (lastDate.Length > 0)
            {
                sql = sql + " AND Date < '" + SafeText(lastDate) + "'";
            }
            DataTable table = DataAccess.QueryDataTable(sql);
            if (table.Rows.Count > 0)
            {
                list = new List<WarehouseUpdateModel>();
                WarehouseUpdateModel model = null;
                foreach (DataRow row in table.Rows)
                {
                    model = new WarehouseUpdateModel();
                    model.Id = Convert.ToInt32(row["id"]);
                    model.WarehouseId = row["WarehouseId"].ToString();
                    model.WarehouseName = row["WareHouseName"].ToString();
                    model.Type = (WarehouseUpdateType)Enum.Parse(typeof(WarehouseUpdateType), row["Type"].ToString());
                    model.Operator = row["Operator"].ToString();
                    model.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    model.Date = Convert.ToDateTime(row["Date"]);
                    model.Remark = row["Remark"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }
        /// <summary>
        /// 保存调整单
        /// </summary>
        public void SaveWarehouseUpdate(WarehouseUpdateModel obj)
        {
            // Follows the same transaction pattern as SaveWarehouseJoin, with the sign chosen per
            // document type.
            SqlTransaction tran = DataAccess.LockTransaction();
            try
            {
                string sql = string.Format(SQL_INSERT_WarehouseUpdate, SafeText(obj.WarehouseId), Convert.ToInt32(obj.Type), SafeText(obj.Operator), obj.CreateDate, obj.Date, SafeText(obj.Remark)) + SQL_IDENTITY;
                obj.Id = Convert.ToInt32(DataAccess.SQLExecuteScalar(sql, tran));
                //循环添加产品信息
                foreach (WarehouseBaseInfo info in obj.List)
                {
                    sql = string.Format(SQL_INSERT_WarehouseUpdateInfo, obj.Id,SafeText(info.ProductId), info.Count);
                    // Only the type 增加调整 keeps the count positive; any other type negates it. For
                    // example, 3 becomes "-3", which parses to -3.
                    int count = obj.Type == WarehouseUpdateType.增加调整 ? info.Count : Convert.ToInt32("-" + info.Count);
                    sql = sql + string.Format(SQL_PROCEDURE_WarehouseProduct, SafeText(obj.WarehouseId), SafeText(info.ProductId), SafeText(info.ProductName), count);
                    DataAccess.SQLExecuteNonQuery(sql, tran);
                }
                tran.Commit();
            }
            catch
            {
                tran.Rollback();
                throw;
            }
            finally
            {
                DataAccess.UnLockTransaction(tran);
            }
        }
        #endregion

        #endregion
    }
}
