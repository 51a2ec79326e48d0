using System;
using System.Web;
using System.Web.Mvc;

namespace BookingGateway.Utilities
{
    /// <summary>
    /// Stops browsers and proxies from keeping a copy of the page, so the back button shows the
    /// current bookings rather than a stale list.
    /// </summary>
    public sealed class NoCacheAttribute : ActionFilterAttribute
    {
        public override void OnResultExecuting(ResultExecutingContext filterContext)
        {
            HttpCachePolicyBase cache = filterContext.HttpContext.Response.Cache;
            cache.SetExpires(DateTime.UtcNow.AddDays(-1));
            cache.SetCacheability(HttpCacheability.NoCache);
            cache.SetNoStore();

            base.OnResultExecuting(filterContext);
        }
    }
}
