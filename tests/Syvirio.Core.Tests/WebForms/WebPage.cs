/*
 * Wraps one response from AspNetHost and lets a test act like a browser on it. Get issues a GET.
 * Post scrapes the current HTML for the fields a browser would submit, applies overrides, and
 * posts back to the same page and query string. It returns the next WebPage, so a test chains
 * pages as a user would. All parsing uses regular expressions over the rendered HTML.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace Syvirio.Core.Tests.WebForms
{
    /// <summary>
    /// 由进程内ASP.NET宿主返回的一个页面：它的HTML、文本，以及像浏览器那样带着表单字段回发
    /// </summary>
    public class WebPage
    {
        private readonly string page;
        private readonly string query;

        public string Html { get; private set; }

        private WebPage(string page, string query, string form)
        {
            this.page = page;
            this.query = query;
            Html = AspNetHost.Instance.Process(page, query, form);
        }

        public static WebPage Get(string page, string query = "")
        {
            return new WebPage(page, query, null);
        }

        /// <summary>
        /// 页面去掉标签后的文本，空白合并为一个空格
        /// </summary>
        public string Text
        {
            // Tags become spaces before entities are decoded, and non-breaking spaces become plain
            // ones, so the final \s+ pass leaves single spaces everywhere.
            get { return Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(Html, "<[^>]*>", " ")).Replace('\u00a0', ' '), @"\s+", " "); }
        }

        /// <summary>
        /// 名字以suffix结尾的表单字段的完整名字，按页面中的顺序
        /// </summary>
        public string[] Names(string suffix)
        {
            // A suffix such as "$btnNext" yields the control's full generated name.
            return Regex.Matches(Html, "name=\"([^\"]*" + Regex.Escape(suffix) + ")\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        /// <summary>
        /// 回发：带上页面的隐藏字段、文本框、选中的复选框和下拉框的选中项，再用fields（名字、值成对，值为null时去掉）覆盖
        /// </summary>
        public WebPage Post(string eventTarget, params string[] fields)
        {
            var form = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
            {
                string type = Attribute(input.Value, "type"), name = Attribute(input.Value, "name");
                // Unchecked boxes are left out, as a browser does; a checked box without a value
                // attribute posts "on".
                if (name != null && (type == "hidden" || type == "text" || (type == "checkbox" && input.Value.Contains("checked"))))
                    form[name] = Attribute(input.Value, "value") ?? (type == "checkbox" ? "on" : "");
            }
            foreach (Match select in Regex.Matches(Html, "<select[^>]*>.*?</select>", RegexOptions.Singleline))
            {
                Match option = Regex.Match(select.Value, "<option[^>]*selected[^>]*>");
                // With no selected option, the first option's value is posted, as a browser does.
                form[Attribute(select.Value, "name")] = Attribute(option.Success ? option.Value : select.Value.Substring(select.Value.IndexOf("<option")), "value");
            }
            // __EVENTTARGET names the control that raised the postback; null posts it empty, as a
            // plain submit does.
            form["__EVENTTARGET"] = eventTarget ?? "";
            for (int i = 0; i < fields.Length; i += 2)
            {
                if (fields[i + 1] == null) form.Remove(fields[i]);
                else form[fields[i]] = fields[i + 1];
            }
            // The page and query string stay the same, so the postback returns to the page that
            // produced this HTML.
            return new WebPage(page, query, string.Join("&", form.Select(f => WebUtility.UrlEncode(f.Key) + "=" + WebUtility.UrlEncode(f.Value))));
        }

        private static string Attribute(string tag, string name)
        {
            // The required leading whitespace keeps the name from matching the tail of a longer
            // attribute name.
            Match match = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
        }
    }
}
