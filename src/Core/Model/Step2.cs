using System.Data.Linq.Mapping;

namespace Syvirio.Core.Model
{
    /// <summary>
    /// 拜访记录2--部门主管资料
    /// </summary>
    public class Step2 : VisitRecord
    {
        /// <summary>
        /// 部门
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// 部门主管
        /// </summary>
        public string DeptHeader { get; set; }

        /// <summary>
        /// 部门主管性别
        /// </summary>
        public int HeaderSex { get; set; }

        /// <summary>
        /// 部门主管职务
        /// </summary>
        public string HeaderPosition { get; set; }

        /// <summary>
        /// 部门主管年龄
        /// </summary>
        public string HeaderAge { get; set; }

        /// <summary>
        /// 部门主管电话
        /// </summary>
        public string HeaderTel { get; set; }

        /// <summary>
        /// 部门主管手机
        /// </summary>
        public string HeaderMobile { get; set; }

        /// <summary>
        /// 部门主管邮箱
        /// </summary>
        public string HeaderEmail { get; set; }

        /// <summary>
        /// 是否交换名片
        /// </summary>
        public int BusinessCard { get; set; }

        /// <summary>
        /// 下次拜访计划
        /// </summary>
        public string NextPlan { get; set; }
    }
}
