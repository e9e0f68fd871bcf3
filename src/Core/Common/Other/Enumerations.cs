namespace Syvirio.Core.Common.Other
{
    public enum QueryType
    {
        /// <summary>
        /// 等于
        /// </summary>
        Equals,

        /// <summary>
        /// 类似
        /// </summary>
        Like,

        /// <summary>
        /// 大于
        /// </summary>
        Greater,

        /// <summary>
        /// 大于等于
        /// </summary>
        GreaterEqual,

        /// <summary>
        /// 小于
        /// </summary>
        Less,

        /// <summary>
        /// 小于等于
        /// </summary>
        LessEqual,
        /// <summary>
        /// 不等于
        /// </summary>
        NotEqual
    }

    public enum FileldType
    {
        Text,
        Time,
        DateTime,
        String
    }


    public enum RelateNextCondition
    {
        or,
        and
    }
}
