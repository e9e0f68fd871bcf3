/*
 * Holds system-wide constants: the current culture and a fixed production date.
 */
using System;
using System.Web;
using System.Globalization;

namespace Syvirio {
	/// <summary>
	/// 系统中的常数
	/// </summary>
	public static class Constants {
		/// <summary>
		/// 当前文化构造器
		/// </summary>
		public static CultureInfo CurrentCulture {
			// Read on every access, so it follows the calling thread's current culture.
			get { return System.Globalization.CultureInfo.CurrentCulture; }
		}

		/// <summary>
		/// 系统生产日期
		/// </summary>
		public static readonly DateTime ProductionDate = new DateTime(2008, 1, 11);
	}
}
