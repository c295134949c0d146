using System;
using System.Collections;
#if NETFRAMEWORK
using System.Web;
#else
using System.Collections.Generic;
using System.Reflection;
#endif

namespace HibernatingRhinos.Profiler.Appender
{
    /// <summary>
    /// The current web request, if any: ASP.NET (System.Web) on .NET Framework, ASP.NET Core's
    /// HttpContextAccessor (found at run time) on .NET. Outside a request every member returns null.
    /// </summary>
    public static class ProfilerHttpContext
    {
#if NETFRAMEWORK
        /// <summary>
        /// The items of the current request, shared by all the threads that serve it.
        /// </summary>
        public static IDictionary CurrentItems
        {
            get { return HttpContext.Current?.Items; }
        }

        /// <summary>
        /// The virtual path of the hosting web application.
        /// </summary>
        public static string CurrentApplicationPath
        {
            get { return HttpRuntime.AppDomainAppVirtualPath; }
        }

        public static string GetCurrentUrl()
        {
            var context = HttpContext.Current;
            if (context == null)
                return null;
            try
            {
                return context.Request.RawUrl;
            }
            catch (HttpException)
            {
                // No request is available while the application starts.
                return null;
            }
        }
#else
        private static readonly object accessor;
        private static readonly PropertyInfo accessorHttpContext;

        static ProfilerHttpContext()
        {
            try
            {
                // Its current context lives in a static AsyncLocal, so any instance sees the request
                // once the application has registered the accessor.
                var type = Type.GetType("Microsoft.AspNetCore.Http.HttpContextAccessor, Microsoft.AspNetCore.Http", false);
                if (type == null)
                    return;
                accessor = Activator.CreateInstance(type);
                accessorHttpContext = type.GetProperty("HttpContext");
            }
            catch (Exception)
            {
                accessor = null;
            }
        }

        private static object Current
        {
            get { return accessor == null ? null : accessorHttpContext.GetValue(accessor, null); }
        }

        private static object Get(object target, string property)
        {
            return target == null ? null : target.GetType().GetProperty(property)?.GetValue(target, null);
        }

        /// <summary>
        /// The items of the current request (read and written by key only).
        /// </summary>
        public static IDictionary CurrentItems
        {
            get
            {
                var items = Get(Current, "Items") as IDictionary<object, object>;
                return items == null ? null : new RequestItems(items);
            }
        }

        /// <summary>
        /// ASP.NET Core applications are named after their entry assembly.
        /// </summary>
        public static string CurrentApplicationPath
        {
            get { return null; }
        }

        public static string GetCurrentUrl()
        {
            var request = Get(Current, "Request");
            if (request == null)
                return null;
            return Convert.ToString(Get(request, "Path")) + Convert.ToString(Get(request, "QueryString"));
        }

        private class RequestItems : Hashtable
        {
            private readonly IDictionary<object, object> items;

            public RequestItems(IDictionary<object, object> items)
            {
                this.items = items;
            }

            public override object this[object key]
            {
                get { return items.TryGetValue(key, out var value) ? value : null; }
                set { items[key] = value; }
            }
        }
#endif
    }
}
