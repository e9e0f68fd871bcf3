/*
 * Tests the ValidatingBinder and the AutoSearch link helper without a web server. Small fakes of
 * HttpRequestBase and HttpContextBase expose only a posted form. Posting wraps them, together with
 * an empty controller, into a ControllerContext, so BindModel reads the form through that context.
 * UpdateFrom is given a NameValueCollection directly, and values that fail to convert are recorded
 * in a ModelStateDictionary: the controller's own, or one passed in.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Util;
using Syvirio.Core.Model.Condition;
using Syvirio.Core.Validation;
using Xunit;

namespace Syvirio.Core.Tests
{
    public class BindingTests
    {
        /// <summary>
        /// Overrides only Form; every other HttpRequestBase member keeps the base behaviour of
        /// throwing NotImplementedException.
        /// </summary>
        private class FormRequest : HttpRequestBase
        {
            private readonly NameValueCollection form;
            public FormRequest(NameValueCollection form) { this.form = form; }
            public override NameValueCollection Form { get { return form; } }
        }

        private class FormContext : HttpContextBase
        {
            private readonly HttpRequestBase request;
            public FormContext(NameValueCollection form) { request = new FormRequest(form); }
            public override HttpRequestBase Request { get { return request; } }
        }

        /// <summary>
        /// Has no actions; it gives the ControllerContext a controller whose ViewData.ModelState
        /// collects binding errors, which the first test checks at its end.
        /// </summary>
        private class SearchController : Controller
        {
        }

        private static ControllerContext Posting(NameValueCollection form)
        {
            return new ControllerContext(new RequestContext(new FormContext(form), new RouteData()), new SearchController());
        }

        [Fact]
        public void BindModelCreatesTheModelFromThePostedForm()
        {
            var form = new NameValueCollection { { "CustomName", "上海客户" }, { "IsOrder", "1" }, { "StartTime", "2026-12-01" } };
            ControllerContext context = Posting(form);
            // The metadata has no model accessor, so the binder starts from no instance and has to
            // create the CustomerQuery itself.
            var bindingContext = new ModelBindingContext { ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(CustomerQuery)) };

            var query = (CustomerQuery)new ValidatingBinder().BindModel(context, bindingContext);

            Assert.Equal("上海客户", query.CustomName);
            // The text "1" converts to the int IsOrder, and "2026-12-01" converts to the StartTime
            // date.
            Assert.Equal(1, query.IsOrder);
            Assert.Equal(new DateTime(2026, 12, 1), query.StartTime);
            // SalesName is not posted, so it keeps its default empty string and does not become
            // null.
            Assert.Equal("", query.SalesName);
            Assert.True(context.Controller.ViewData.ModelState.IsValid);
        }

        [Fact]
        public void ValueThatDoesNotConvertKeepsThePropertyAndIsReported()
        {
            var query = new CustomerQuery { IsOrder = 2 };
            var modelState = new ModelStateDictionary();

            // Keys are looked up as "query." plus the property name. "两个" cannot convert to int,
            // so IsOrder keeps its earlier 2 and the error is recorded under the full key, while
            // CustomId still binds.
            new ValidatingBinder().UpdateFrom(query, new NameValueCollection { { "query.IsOrder", "两个" }, { "query.CustomId", "C001" } }, modelState, "query");

            Assert.Equal(2, query.IsOrder);
            Assert.Equal("C001", query.CustomId);
            Assert.False(modelState.IsValidField("query.IsOrder"));
            Assert.True(modelState.IsValidField("query.CustomId"));
        }

        [Fact]
        public void UncheckedCheckBoxSetsItsBooleanToFalse()
        {
            var query = new CustomerQuery { IsGroup = true, CustomName = "原名" };

            // A missing bool key counts as an unchecked check box, so IsGroup goes from true to
            // false; the absent string CustomName keeps its value.
            new ValidatingBinder().UpdateFrom(query, new NameValueCollection { { "CustomId", "C002" } });

            Assert.False(query.IsGroup);
            Assert.Equal("C002", query.CustomId);
            Assert.Equal("原名", query.CustomName);

            new ValidatingBinder().UpdateFrom(query, new NameValueCollection { { "IsGroup", "true" } });
            Assert.True(query.IsGroup);
        }

        [Fact]
        public void AutoSearchBuildsAnEncodedQueryLink()
        {
            var url = new UrlHelper(new RequestContext(new FormContext(new NameValueCollection()), new RouteData()));
            var search = new CustomerRelationQuery { CustomerId = "C 1", CustomerSheekName = "上海&" };
            // 不在ASP.NET中时用默认编码器：Mono从web配置取编码器时会把本测试域换成web配置
            HttpEncoder.Current = HttpEncoder.Default;

            // In the expected link the space in "C 1" becomes +, the non-ASCII name and the & are
            // percent-encoded, and each pair is followed by &amp;, including the last one.
            string link = url.AutoSearch("查询", "/Customer/List", search);

            Assert.Equal("<a href='/Customer/List?CustomerId=C+1&amp;CustomerSheekName=%e4%b8%8a%e6%b5%b7%26&amp;'>查询</a>", link);
        }
    }
}
