/*
 * Holds customer search criteria in get/set properties over private fields; the properties do no
 * trimming and no checks. The constructor starts every string criterion as an empty string, both
 * times as null and the group flag as false, so a new instance carries no filter value. IsOrder is
 * not assigned there and keeps its default of null.
 */
using System;

namespace Syvirio.Core.Model.Condition
{
    public class CustomerQuery
    {
        /// <summary>
        /// 编号
        /// </summary>
        private string customId;

        /// <summary>
        /// 客户名称
        /// </summary>
        private string customName;

        /// <summary>
        /// 客户简称
        /// </summary>
        private string customerSheelName;

        /// <summary>
        /// 客户类型
        /// </summary>
        private string cusType;

        /// <summary>
        /// 订单状态
        /// </summary>
        private int? isOrder;

        /// <summary>
        /// 客户性质
        /// </summary>
        private string cusPropety;

        /// <summary>
        /// 合作类型
        /// </summary>
        private string collaborationType;

        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime? startTime;


        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime? endTime;
        
        /// <summary>
        /// 业务员
        /// </summary>
        private string salesName;

        /// <summary>
        /// 是否集团
        /// </summary>
        private bool isGroup;

        /// <summary>
        /// 父级别
        /// </summary>
        private string parentId;

        /// <summary>
        /// 父级别
        /// </summary>
        private string parentId2;

        /// <summary>
        /// 根据编号查询
        /// </summary>
        public string CustomId
        {
            get { return customId; }
            set { customId = value; }
        }

        /// <summary>
        /// 根据客户名称搜索
        /// </summary>
        public string CustomName
        {
            get { return customName; }
            set { customName = value; }
        }

        /// <summary>
        /// 根据客户简称搜索
        /// </summary>
        public string CustomerSheelName
        {
            get { return customerSheelName; }
            set { customerSheelName = value; }
        }

        /// <summary>
        /// 根据客户类型查询
        /// </summary>
        public string CusType
        {
            get { return cusType; }
            set { cusType = value; }
        }

        /// <summary>
        /// 根据订单状态查询
        /// </summary>
        public int? IsOrder
        {
            // Nullable, so null and every number, including 0, are distinct values that a consumer
            // can tell apart with HasValue.
            get { return isOrder; }
            set { isOrder = value; }
        }

        /// <summary>
        /// 根据客户性质查询
        /// </summary>
        public string CusPropety
        {
            get { return cusPropety; }
            set { cusPropety = value; }
        }

        /// <summary>
        /// 根据合作类型查询
        /// </summary>
        public string CollaborationType
        {
            get { return collaborationType; }
            set { collaborationType = value; }
        }

        /// <summary>
        /// 起始日期
        /// </summary>
        public DateTime? StartTime
        {
            // StartTime and EndTime are independent nullable values; this class does not relate
            // one to the other.
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// 根据业务员查询
        /// </summary>
        public string SalesName
        {
            get { return salesName; }
            set { salesName = value; }
        }

        /// <summary>
        /// A plain bool, so unlike the other criteria it cannot be left unset; false and "not
        /// chosen" look the same.
        /// </summary>
        public bool IsGroup
        {
            get { return isGroup; }
            set { isGroup = value; }
        }

        public string ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        public string ParentId2
        {
            get { return parentId2; }
            set { parentId2 = value; }
        }

        /// <summary>
        /// 条件搜索值的初始化
        /// </summary>
        public CustomerQuery()
        {
            // Assigning through the properties gives the same result as assigning the fields,
            // since each setter only stores its value.
            this.CustomId = "";
            this.CustomName = "";
            this.CustomerSheelName = "";
            this.CusType = "";
            this.CusPropety = "";
            this.CollaborationType = "";
            // Null rather than DateTime.MinValue marks an unset time, so consumers can test it
            // with HasValue.
            this.StartTime = null;
            this.EndTime = null;
            this.SalesName = "";
            this.IsGroup = false;
            // ParentId and ParentId2 both start empty; nothing in this class ties the two
            // together.
            this.ParentId = "";
            this.ParentId2 = "";


        }
    }
}
