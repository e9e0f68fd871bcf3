using System;

namespace Syvirio
{
    /// <summary>
    /// 名称与取值委托
    /// </summary>
    /// <typeparam name="T">值的类型</typeparam>
    public class NameValue<T>
    {
        public NameValue(string name, Func<T> value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 取值委托
        /// </summary>
        public Func<T> Value { get; private set; }
    }
}
