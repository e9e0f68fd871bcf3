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
                // The enum is read as its integer value: 1 gives the increase-adjustment label, 2
                // gives the decrease label, and any other value gives an empty string.
                switch (Convert.ToInt32(Type))
                {
                    case 1: return "增加调整";
                    case 2: return "减少调整";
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
