using System.Data.Linq.Mapping;

namespace Syvirio.Core.Model
{
    /// <summary>
    /// 拜访记录——联系人
    /// </summary>
    public class Step1 : VisitRecord
    {
        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string LinkerName { get; set; }

        /// <summary>
        /// 联系人性别
        /// </summary>
        public int LinkerSex { get; set; }

        /// <summary>
        /// 联系人职务
        /// </summary>
        public string LinkerPosition { get; set; }

        /// <summary>
        /// 联系人电话
        /// </summary>
        public string LinkerTel { get; set; }

        /// <summary>
        /// 联系人手机
        /// </summary>
        public string LinkerMobile { get; set; }

        /// <summary>
        /// 联系人邮件
        /// </summary>
        public string LinkerEmail { get; set; }

        /// <summary>
        /// 其他
        /// </summary>
        public string OtherInfo { get; set; }
    }
}
