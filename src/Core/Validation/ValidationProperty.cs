namespace Syvirio.Core.Validation
{
    /// <summary>
    /// 带显示名称的待验证值
    /// </summary>
    public class ValidationProperty<T>
    {
        public ValidationProperty(T value, string label)
        {
            Value = value;
            Label = label;
        }

        /// <summary>
        /// 值
        /// </summary>
        public T Value { get; private set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        public string Label { get; private set; }
    }
}
