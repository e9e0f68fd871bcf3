/*
 * Describes a stock-out document and a stock-in document. Each extends WarehouseBase with a
 * direction-specific type enum, a display name derived from that type and a list of
 * WarehouseBaseInfo lines. Both are marked [Serializable]. TypeName has no setter and works out
 * its text from Type on every read.
 */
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
                // Enum values that have no case here give string.Empty instead of a name.
                switch (this.Type)
                {
                    case WarehouseOutType.采购退货:
                        return "采购退货";
                    case WarehouseOutType.调拨出库:
                        return "调拨出库";
                    case WarehouseOutType.销售出库:
                        return "销售出库";
                    default: return string.Empty;
                }
            }
            
        }

        /// <summary>
        /// List is null until it is assigned; nothing here creates it.
        /// </summary>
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
                // Mirrors the stock-out mapping for the three stock-in types; any other value
                // gives string.Empty.
                switch (this.Type)
                {
                    case WarehouseJoinType.采购入库:
                        return "采购入库";
                    case WarehouseJoinType.调拨入库:
                        return "调拨入库";
                    case WarehouseJoinType.销售退货:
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
