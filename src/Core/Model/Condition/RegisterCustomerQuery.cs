/*
 * Holds the string filters used to search registered customers, one property per criterion, with
 * no table mapping and no behaviour.
 */
namespace Syvirio.Core.Model.Condition
{
    public class RegisterCustomerQuery    {
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomName { get; set; }
        /// <summary>
        /// 客户工号
        /// </summary>
        public string CustomSheetName { set; get; }
        
        /// <summary>
        /// 客户类型
        /// </summary>
        public string CusType { set; get; }
        /// <summary>
        /// 合作类型
        /// </summary>
        public string CollaborationType { set; get; }
    }
}
