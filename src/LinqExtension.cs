/*
 * Reflection helpers that walk an object's public properties to copy values between instances, or
 * to pass null to DateTime properties whose text matches the minimum-date string.
 */
using System;
using System.Reflection;
namespace Syvirio {
	public static class LinqExtension {

		public static void CopyObjectProperty<T>(this T tSource, T tDestination) where T : class {
			// Properties come from the source's runtime type. Null values are skipped, so the
			// destination keeps its own, and properties of type WorkFlowType are never copied.
			PropertyInfo[] piInfo = tSource.GetType().GetProperties();
			foreach (PropertyInfo info in piInfo) {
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
				// The match is on ToString text, which follows the current culture's date format,
				// so only values printing exactly as this string are set to null.
				if(info.PropertyType.FullName == "System.DateTime" && info.GetValue(item,null).ToString() == "0001/1/1 0:00:00") {
					info.SetValue(item, null, null);
				}
			}
		}
	}
}
