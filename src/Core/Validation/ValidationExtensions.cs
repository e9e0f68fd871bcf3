/*
 * Wraps any value with a display label in a ValidationProperty for fluent validation calls.
 */
using System.Linq.Expressions;

namespace Syvirio.Core.Validation {
	public static class ValidationExtensions {
		public static ValidationProperty<T> Label<T>(this T value, string label) {
			return new ValidationProperty<T>(value, label);
		}
	}
}
