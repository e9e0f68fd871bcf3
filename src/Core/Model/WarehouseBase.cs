/*
 * Holds the header fields of a warehouse document as a plain serializable data holder. It is not
 * mapped to a table and raises no change events, so a DataContext does not track it; values are
 * stored and returned exactly as set.
 */
using System;

namespace Syvirio.Core.Model
{
    /// <summary>
    /// 仓库单据基本信息
    /// </summary>
    [Serializable]
    public class WarehouseBase
    {
        private int id;
        private string warehouseId;
        private string warehouseName;
        /// <summary>
        /// Underscored because operator is a C# keyword.
        /// </summary>
        private string _operator;
        /// <summary>
        /// Both dates default to DateTime.MinValue when never set.
        /// </summary>
        private DateTime createDate;
        private DateTime date;
        /// <summary>
        /// Any string or null is accepted; nothing checks length.
        /// </summary>
        private string remark;

        /// <summary>
        /// 主键
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId
        {
            get { return warehouseId; }
            set { warehouseId = value; }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName
        {
            get { return warehouseName; }
            set { warehouseName = value; }
        }

        /// <summary>
        /// 经办人
        /// </summary>
        public string Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
