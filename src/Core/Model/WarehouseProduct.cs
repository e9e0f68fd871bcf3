/*
 * Plain data holder for one product's stock in one warehouse: a numeric key, warehouse and product
 * ids, the product name and a quantity, each read and written directly through its field.
 */
namespace Syvirio.Core.Model
{
    public class WarehouseProduct
    {
        private int id;
        private string warehouseId;
        private string productId;
        private string productName;
        private int count;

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
        /// 库存数量
        /// </summary>
        public int Count
        {
            // Nothing here enforces a lower bound, so a negative count is stored as given.
            get { return count; }
            set { count = value; }
        }
    }
}
