/*
 * Rewrites a content path to an app-absolute URL inside the current route area's folder, and
 * returns an empty string when no area is set.
 */
using System.Web;
using System.Web.Mvc;

namespace BookingGateway.Helpers
{
    public static class UrlHelperExtensions
    {
        public static string ContentArea(this UrlHelper url, string path)
        {
            var area = url.RequestContext.RouteData.DataTokens["area"];

            if (area != null)
            {
                if (path.StartsWith("~/"))
                {
                    path = path.Remove(0, 2);
                }

                if (path.StartsWith("/"))
                {
                    path = path.Remove(0, 1);
                }

                // This removes every "Content/" occurrence. For example, "~/Content/site.css" in
                // area "Mobile" becomes "site.css", and then "/Mobile/site.css" under the
                // application root.
                path = path.Replace("Content/", string.Empty);

                return VirtualPathUtility.ToAbsolute("~/" + area + "/" + path);
            }

            return string.Empty;
        }
    }
}
