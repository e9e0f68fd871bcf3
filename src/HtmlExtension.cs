/*
 * Web helpers. SetCache stores an object in the application cache with an absolute expiry.
 * ActionLinkWithRole renders an action link only when the role's buttons grant that action,
 * keeping role lookups in the same cache for ten minutes.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using Syvirio.Core.Model;


namespace Syvirio
{
    public static class HtmlExtension
    {
        /// <summary>
        /// 设置缓存
        /// </summary>
        /// <param name="cacheKey">缓存Key</param>
        /// <param name="obj">要缓存的对象</param>
        /// <param name="cacheMin">缓存时间</param>
        public static void SetCache(string cacheKey, object obj, int cacheMin)
        {
            Cache cache = HttpRuntime.Cache;
            // The entry expires cacheMin minutes from now with no sliding window, so reading it
            // does not extend its life.
            cache.Insert(cacheKey, obj, null, DateTime.Now.AddMinutes(cacheMin), TimeSpan.Zero);
        }
        /// <summary>
        /// 检查权限
        /// </summary>
        /// <param name="htmlHelper"></param>
        /// <param name="text">链接名</param>
        /// <param name="controler">控制器</param>
        /// <param name="action">动作名</param>
        /// <param name="id">参数</param>
        /// <param name="roleid">角色ID</param>
        /// <returns></returns>
        public static string ActionLinkWithRole(this HtmlHelper htmlHelper, string text, string controler, string action, string id, object roleid)
        {
            string url = "";
            // A null roleid is treated as 0; any other value must be convertible to int, or
            // Convert.ToInt32 throws.
            int roleId = roleid == null ? 0 : Convert.ToInt32(roleid);
            Role role = new Role();
            // The cache key is the role id as plain text, for example "5".
            object cachedRole = System.Web.HttpContext.Current.Cache[roleId.ToString()];
            if (cachedRole != null)
            {
                role = (Role)cachedRole;
            }
            else
            {
                SyvirioDataContext db = new SyvirioDataContext();
                role = db.Role.SingleOrDefault(x => x.ID == roleId);


                // Only a role that was found is cached, so a missing role is queried from the
                // database again on every call.
                if (role != null)
                    System.Web.HttpContext.Current.Cache.Insert(roleId.ToString(), role, null,
                           DateTime.Now.AddMinutes(10),
                           TimeSpan.Zero);
            }
            if (role != null)
            {
                string roleactions = "";
                var actions = role.Buttons;
                foreach (Button button in actions)
                {
                    roleactions += button.ButtonId;
                }
                // All ButtonIds are concatenated and the action name is searched for as a
                // substring: ids "Add" and "Edit" give "AddEdit", which contains "Edit".
                if (roleactions.Contains(action))//有这个操作的权限
                {
                    url = "<a href=\"/" + controler + "/" + action + "/" + id + "\">" + text + "</a>";
                }
            }
            // An empty string means no link is rendered, because the role was not found or lacks
            // the action.
            return url;

        }


    }
}
