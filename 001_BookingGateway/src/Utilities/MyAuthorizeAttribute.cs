using System.Web.Mvc;
using System.Web.Routing;

namespace BookingGateway.Utilities
{
    /// <summary>
    /// Role check of AuthorizeAttribute (roles come from the BGRoles provider); a request that fails
    /// it is sent to the log-on page of its own area, with the page it asked for as returnUrl.
    /// </summary>
    public sealed class MyAuthorizeAttribute : AuthorizeAttribute
    {
        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            string area = (string)filterContext.RouteData.DataTokens["area"] ?? string.Empty;

            // The Admin area signs in through its Access controller, the site and Mobile area
            // through Account.
            filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary
            {
                { "area", area },
                { "controller", area == "Admin" ? "Access" : "Account" },
                { "action", "LogOn" },
                { "returnUrl", filterContext.HttpContext.Request.RawUrl }
            });
        }
    }
}
