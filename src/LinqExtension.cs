/*
 * Reflection helpers that walk an object's public properties to copy values between instances, or
 * to pass null to nullable DateTime properties that hold the minimum date.
 */
using System;
using System.Reflection;
namespace Syvirio {
	public static class LinqExtension {

		public static void CopyObjectProperty<T>(this T tSource, T tDestination) where T : class {
			// Properties come from the source's runtime type. Null values are skipped, so the
			// destination keeps its own, and properties of type WorkFlowType, read-only and
			// indexed properties are never copied.
			PropertyInfo[] piInfo = tSource.GetType().GetProperties();
			foreach (PropertyInfo info in piInfo) {
				if (!info.CanWrite || info.GetIndexParameters().Length > 0)
					continue;
				object oPropertyValue = info.GetValue(tSource, null);
				if (oPropertyValue != null)
				{
					if (info.PropertyType.FullName != "Syvirio.Core.Model.WorkFlowType")
					{
						info.SetValue(tDestination, oPropertyValue, null);
					}
				}
			}
		}

		public static T ConvertNull2Empty<T>(this T tSource) where T : class {
			PropertyInfo[] piInfo = tSource.GetType().GetProperties();
			foreach (PropertyInfo info in piInfo) {
				object oPropertyValue = info.GetValue(tSource, null);
				string strClass = info.PropertyType.ToString();				
				if (strClass == "System.String")
				{
					if (oPropertyValue == null)
					{
					}
				}
			}
			return tSource;
		}
		//转换时间为空
		public static void ConvertDateTimeToNull<T>(T item) {
			PropertyInfo[] piInfo = item.GetType().GetProperties();
			foreach(PropertyInfo info in piInfo) {
				object oPropertyValue = info.GetValue(item, null);
				// Only a nullable DateTime can hold null, so the minimum date is cleared there.
				if(info.PropertyType == typeof(DateTime?) && DateTime.MinValue.Equals(oPropertyValue)) {
					info.SetValue(item, null, null);
				}
			}
		}
	}
}
