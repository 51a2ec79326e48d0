/*
 * Runs before every action of the root controllers. It sends plain-HTTP requests to HTTPS, copies
 * the location, service, prac and booktype query values into the session Config, and may redirect
 * phones to the Mobile area. Each query value works the same way: "0" clears the stored filter, a
 * blank or missing value keeps the earlier one, and anything else replaces it. LogOut is the
 * shared sign-out used by AccountController. It assumes Session["Config"] already holds a Config.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Configuration;
using BookingGateway.Utilities;

namespace BookingGateway.Controllers
{
    public class BaseController : Areas.Mobile.Controllers.BaseController
    {
        public BaseController()
        {
        }

        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // The new URL is built from the Host header and the raw URL, so path and query string
            // are kept unchanged.
            if (!filterContext.HttpContext.Request.IsSecureConnection)
            {
                // Force to HTTPS version
                Response.Redirect("https://" + Request.ServerVariables["HTTP_HOST"] + filterContext.HttpContext.Request.RawUrl);
            }
            if (filterContext.HttpContext.Request.QueryString["location"] == "0")
            {
                ((Config)filterContext.HttpContext.Session["Config"]).LocationParam = null;
            }
            else
            {
                string LocationParam = filterContext.HttpContext.Request.QueryString["location"];
                if (!string.IsNullOrWhiteSpace(LocationParam))
                {
                    ((Config)filterContext.HttpContext.Session["Config"]).LocationParam = LocationParam.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            if (filterContext.HttpContext.Request.QueryString["service"] == "0")
            {
                ((Config)filterContext.HttpContext.Session["Config"]).ServiceParam = null;
            }
            else
            {
                string ServiceParam = filterContext.HttpContext.Request.QueryString["service"];
                if (!string.IsNullOrWhiteSpace(ServiceParam))
                {
                    ((Config)filterContext.HttpContext.Session["Config"]).ServiceParam = ServiceParam.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            if (filterContext.HttpContext.Request.QueryString["prac"] == "0")
            {
                ((Config)filterContext.HttpContext.Session["Config"]).PracParam = null;
            }
            else
            {
                string PracParam = filterContext.HttpContext.Request.QueryString["prac"];
                if (!string.IsNullOrWhiteSpace(PracParam))
                {
                    ((Config)filterContext.HttpContext.Session["Config"]).PracParam = PracParam.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            string Booktype = filterContext.HttpContext.Request.QueryString["booktype"];
            if (Booktype == "0")
            {
                ((Config)filterContext.HttpContext.Session["Config"]).BookingTypeParam = null;
            }
            else if (!string.IsNullOrWhiteSpace(Booktype))
            {
                // Only "class" (stored as 2) and "appointment" (stored as 1) change the value. Any
                // other non-blank text leaves the earlier booking type in place.
                if (Booktype == "class")
                {
                    ((Config)filterContext.HttpContext.Session["Config"]).BookingTypeParam = 2;
                }
                else if (Booktype == "appointment")
                {
                    ((Config)filterContext.HttpContext.Session["Config"]).BookingTypeParam = 1;
                }
            }
            // When embedding is on and mobile auto-detection is disabled for it, no mobile
            // redirect is tried. The base handler runs only in this branch and the mobile-redirect
            // branch.
            if (GlobalConfig.EnableEmbedding && GlobalConfig.DisableAutoDetectMobileSiteForEmbedding)
            {
                base.OnActionExecuting(filterContext);
            }
            else if (new ClinicUtility().IsMobile(Request, Session) &&
                    (string)RouteData.DataTokens["area"] != "Mobile" &&
                    !Request.RawUrl.ToLower().Contains("shorturl") &&
                    !Request.RawUrl.ToLower().EndsWith("activate") &&
                    !Request.RawUrl.ToLower().Contains("/service/api/") &&
                    !Request.IsAjaxRequest())
            {
                // The redirect keeps the same controller and action, changes the area to Mobile
                // and copies every query-string key into the route values.
                var routeValues = new RouteValueDictionary
                    {
                        { "controller", filterContext.ActionDescriptor.ControllerDescriptor.ControllerName },
                        { "action", filterContext.ActionDescriptor.ActionName },
                        { "area", "Mobile" }
                    };
                var queryVar = Request.QueryString.AllKeys;
                foreach (var key in queryVar)
                {
                    routeValues.Add(key, Request.QueryString[key]);
                }

                filterContext.Result = new RedirectToRouteResult(routeValues);

                base.OnActionExecuting(filterContext);
            }          
        }

        /// <summary>
        /// Signs the user out of forms authentication and ends the session. It then replaces the
        /// auth cookie and the session cookie with empty ones that expired a year ago, so the
        /// browser drops them. Their Secure flag and path match those written at logon.
        /// </summary>
        public void LogOut()
        {
            FormsAuthentication.SignOut();
            Session.Clear();
            Session.Abandon();
            var authCookie = new HttpCookie(FormsAuthentication.FormsCookieName, "")
            {
                // Mono's HttpCookie has no SameSite but writes Path as given, so SameSite=None rides on the path.
                Expires = DateTime.Now.AddYears(-1),
                Secure = true,
                Path = "/; SameSite=None"
            };
            Response.Cookies.Add(authCookie);
            // The session cookie's name comes from the sessionState section of the configuration,
            // not from a fixed string.
            var sessionConfig = (SessionStateSection)WebConfigurationManager.GetSection("system.web/sessionState");
            var authCookie2 = new HttpCookie(sessionConfig.CookieName, "")
            {
                Expires = DateTime.Now.AddYears(-1),
                Secure = true,
                Path = "/; SameSite=None"
            };
            Response.Cookies.Add(authCookie2);
        }
    }
}
