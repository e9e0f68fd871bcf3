/*
 * An exception carrying a summary message and a sequence of further ValidationExceptions for the
 * individual failures; the message-only constructor supplies an empty list.
 */
using System;
using System.Collections.Generic;

namespace Syvirio.Core.Validation
{
    /// <summary>
    /// 验证失败
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message)
            : this(message, new List<ValidationException>())
        {
        }

        public ValidationException(string message, IEnumerable<ValidationException> errors)
            : base(message)
        {
            Errors = errors;
        }

        /// <summary>
        /// 收集到的各项验证错误
        /// </summary>
        public IEnumerable<ValidationException> Errors { get; private set; }
    }
}
