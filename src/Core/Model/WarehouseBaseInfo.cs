/*
 * Holds one product line of a warehouse document as a plain serializable data holder with no table
 * mapping or change events; each property stores and returns its value unchanged.
 */
using System;

namespace Syvirio.Core.Model
{
    /// <summary>
    /// 仓库单据的产品信息
    /// </summary>
    [Serializable]
    public class WarehouseBaseInfo
    {
        private int id;
        private string productId;
        private string productName;
        /// <summary>
        /// No range check: zero or negative values are kept as given.
        /// </summary>
        private int count;
        /// <summary>
        /// Set separately from Count; nothing here keeps the two related.
        /// </summary>
        private int nowCount;

        /// <summary>
        /// 主键
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int Count
        {
            get { return count; }
            set { count = value; }
        }

        /// <summary>
        /// 当前库存数量
        /// </summary>
        public int NowCount
        {
            get { return nowCount; }
            set { nowCount = value; }
        }
    }
}
