using System;
using System.Collections.Generic;

namespace Syvirio.Core.Model
{
    /// <summary>
    /// 出库信息
    /// </summary>
    [Serializable]
    public class WarehouseOutModel : WarehouseBase
    {
        private WarehouseOutType type;
        private string typeName;
        private List<WarehouseBaseInfo> list;

        public WarehouseOutType Type
        {
            get { return type; }
            set { type = value; }
        }

        public string TypeName
        {
            get
            {
                switch (Convert.ToInt32(this.Type))
                {
                    case 1:
                        return "采购退货";
                    case 2:
                        return "调拨出库";
                    case 3:
                        return "销售出库";
                    default: return string.Empty;
                }
            }
            
        }

        public List<WarehouseBaseInfo> List
        {
            get { return list; }
            set { list = value; }
        }
    }

    /// <summary>
    /// 入库信息
    /// </summary>
    [Serializable]
    public class WarehouseJoinModel : WarehouseBase
    {
        private WarehouseJoinType type;
        private string typeName;
        private List<WarehouseBaseInfo> list;

        public WarehouseJoinType Type
        {
            get { return type; }
            set { type = value; }
        }

        public string TypeName
        {
            get {
                switch (Convert.ToInt32(this.Type))
                {
                    case 1:
                        return "采购入库";
                    case 2:
                        return "调拨入库";
                    case 3:
                        return "销售退货";
                    default: return string.Empty;
                }
            }
            
        }

        public List<WarehouseBaseInfo> List
        {
            get { return list; }
            set { list = value; }
        }
    }
}
