/*
 * Serializable stock-adjustment model that adds three things to the base warehouse data: an
 * adjustment type, a display label derived from that type, and a list of item records.
 */
using System;
using System.Collections.Generic;

namespace Syvirio.Core.Model
{
    [Serializable]
    public class WarehouseUpdateModel : WarehouseBase
    {
        #region 属性变量
        private WarehouseUpdateType type;
        public WarehouseUpdateType Type
        {
            get { return type; }
            set { type = value; }
        }
        private string typeName;

        public string TypeName
        {
            get 
            {
                // 增加调整 gives the increase-adjustment label, 减少调整 gives the decrease label,
                // and any other value gives an empty string.
                switch (Type)
                {
                    case WarehouseUpdateType.增加调整: return "增加调整";
                    case WarehouseUpdateType.减少调整: return "减少调整";
                    default: return string.Empty;
                };
            }
        }
        private List<WarehouseBaseInfo> list;

        public List<WarehouseBaseInfo> List
        {
            get { return list; }
            set { list = value; }
        }

        #endregion
    }
}
