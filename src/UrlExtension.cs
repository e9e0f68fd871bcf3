/*
 * Builds an HTML link whose query string holds every public property of a search object as an
 * encoded name=value pair.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace Syvirio
{
    public static class UrlExtension
    {
        /// <summary>
        /// 自动生成查询链接
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="helper"></param>
        /// <param name="text"></param>
        /// <param name="url"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        public static string AutoSearch<T>(this UrlHelper helper, string text, string url, T search)
        {
            // Each pair is followed by '&', so the URL always ends in '?' or '&'. For example, Id
            // "7" and an empty Name give "url?Id=7&Name=&". Convert.ToString turns a null value
            // into an empty string.
            url += "?";
            var properties = search.GetType().GetProperties();
            foreach (var property in properties)
                url += HttpUtility.UrlEncode(property.Name) + "=" + HttpUtility.UrlEncode(Convert.ToString(property.GetValue(search, null))) + "&";
            // The href is attribute-encoded, while text is placed between the tags unchanged.
            return "<a href='" + HttpUtility.HtmlAttributeEncode(url) + "'>" + text + "</a>";
        }
    }
}
