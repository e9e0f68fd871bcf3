<%-- 角色链接测试页：输出角色role（可不给）对Order/Edit的链接和缓存中的角色；带cache参数时先用SetCache缓存一个没有按钮的该角色 --%>
<%@ Page Language="C#" %>
<%@ Assembly Name="System.Web.Mvc, Version=3.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35" %>
<%@ Import Namespace="System.Web.Mvc" %>
<%@ Import Namespace="Syvirio" %>
<%@ Import Namespace="Syvirio.Core.Model" %>
<script runat="server">
    string Link()
    {
        string role = Request.QueryString["role"];
        if (Request.QueryString["cache"] != null)
            HtmlExtension.SetCache(role, new Role { ID = int.Parse(role) }, 10);
        var html = new HtmlHelper(new ViewContext(), new ViewPage());
        return "[" + html.ActionLinkWithRole("编辑", "Order", "Edit", "5", role) + "]" + (role != null && HttpRuntime.Cache[role] is Role);
    }
</script>
<%= Link() %>
