namespace Syvirio.Core
{
    /// <summary>
    /// 邮件发送类型
    /// </summary>
    public enum MailType
    {
        /// <summary>
        /// 工作流审核给销售总监发送邮件
        /// </summary>
        MailToManager = 1
    }
}
