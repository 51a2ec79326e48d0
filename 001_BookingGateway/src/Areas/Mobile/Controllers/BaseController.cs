/*
 * Provides a shared base for the Mobile area's controllers, handling work that every request or
 * error needs. Before each action it forces HTTPS and copies location, service, practitioner and
 * booking-type filters from the query string into the Config object kept in session. It also sends
 * visitors who are not on a mobile device out of the area. When an exception is not handled, it
 * logs the exception and, if the signed-in client id no longer exists, flags the session Config
 * for auto log-out and redirects to login. OnActionExecuting and that branch of OnException cast
 * the session's Config directly, so one must already be stored there.
 */
using BookingGateway.Models.ConstModels;
using BookingGateway.Utilities;
using System;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.SessionState;

namespace BookingGateway.Areas.Mobile.Controllers
{
    public class BaseController : Controller
    {
        protected const string CurrentConfig = "Config";

        public BaseController()
        { }

        protected override void OnException(ExceptionContext filterContext)
        {
            int clientID;
            // The identity name holds the client id as text, so "42" gives 42, while an empty or
            // non-numeric name gives 0, which means no client and is audited with a null id.
            clientID = int.TryParse(User.Identity.Name, out clientID) ? clientID : 0;

            AuditUtility audit = new AuditUtility();
            audit.LogException(clientID == 0 ? new int?() : clientID, new ClinicUtility().ClientIPAddress(Request), filterContext.Exception.ToString());

            // The redirect to login happens only for a numeric id whose client record is gone, and
            // it passes ReturnUrl.GeneralError as returnUrl.
            if (clientID != 0 && !new ClientUtility().ClientExists(clientID))
            {
                Config config = (Config)Session[SessionKey.Config];
                config.AutoLogOut = true;
                filterContext.Result = RedirectToAction(PageAction.Index, ControllerName.Login, new { returnUrl = ReturnUrl.GeneralError });

                // Once the exception is marked handled, the framework shows the redirect result
                // instead of its own error page.
                filterContext.ExceptionHandled = true;
                base.OnException(filterContext);
            }
            else if (filterContext.HttpContext.IsCustomErrorEnabled)
                filterContext.ExceptionHandled = true;
        }

        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // The same raw path and query are rebuilt on https from the request's Host header.
            if (!filterContext.HttpContext.Request.IsSecureConnection)
                Response.Redirect("https://" + Request.ServerVariables["HTTP_HOST"] + filterContext.HttpContext.Request.RawUrl);

            string bookingType;

            // Each filter follows the same rule: "all" clears it to null, a comma list replaces
            // it, and an absent or blank value keeps the stored one. For example, "3,,7" stores
            // ["3","7"] because empty entries are dropped.
            if (filterContext.HttpContext.Request.QueryString[ParameterKey.LocationParam] == "all")
                ((Config)filterContext.HttpContext.Session[SessionKey.Config]).LocationParam = null;
            else
            {
                string loc = filterContext.HttpContext.Request.QueryString[ParameterKey.LocationParam];
                if (!string.IsNullOrWhiteSpace(loc))
                    ((Config)filterContext.HttpContext.Session[SessionKey.Config]).LocationParam = loc.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }

            if (filterContext.HttpContext.Request.QueryString[ParameterKey.ServiceParam] == "all")
                ((Config)filterContext.HttpContext.Session[SessionKey.Config]).ServiceParam = null;
            else
            {
                string loc = filterContext.HttpContext.Request.QueryString[ParameterKey.ServiceParam];
                if (!string.IsNullOrWhiteSpace(loc))
                    ((Config)filterContext.HttpContext.Session[SessionKey.Config]).ServiceParam = loc.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }

            if (filterContext.HttpContext.Request.QueryString[ParameterKey.PracParam] == "all")
                ((Config)filterContext.HttpContext.Session[SessionKey.Config]).PracParam = null;
            else
            {
                string loc = filterContext.HttpContext.Request.QueryString[ParameterKey.PracParam];
                if (!string.IsNullOrWhiteSpace(loc))
                    ((Config)filterContext.HttpContext.Session[SessionKey.Config]).PracParam = loc.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }

            bookingType = filterContext.HttpContext.Request.QueryString[ParameterKey.BookingTypeParam];
            if (bookingType == "all")
                ((Config)filterContext.HttpContext.Session[SessionKey.Config]).BookingTypeParam = null;
            else if (!string.IsNullOrWhiteSpace(bookingType))
            {
                // The match is exact and case-sensitive, so only "API" and "3R" set a type, and
                // any other non-blank value leaves the stored type unchanged.
                if (bookingType == "API")
                    ((Config)filterContext.HttpContext.Session[SessionKey.Config]).BookingTypeParam = EnumID.BookingType.API;
                else if (bookingType == "3R")
                    ((Config)filterContext.HttpContext.Session[SessionKey.Config]).BookingTypeParam = EnumID.BookingType.ThreeRings;
            }

            // A visitor not detected as mobile but asking for the mobile view, or opening a page of the area (not a
            // piece that a root page renders or a script loads), is sent to the same controller, action and id outside
            // the area, keeping every query value.
            if (!new ClinicUtility().IsMobile(Request, Session) && (Request.RawUrl.ToLower().Contains("?v=m") || (string)RouteData.DataTokens["area"] == "Mobile" && Request.HttpMethod == "GET" && !filterContext.IsChildAction) && !Request.IsAjaxRequest())
            {
                // An empty area routes outside Mobile, and the current route id is carried across.
                RouteValueDictionary data = new RouteValueDictionary() {
                    { "controller", filterContext.ActionDescriptor.ControllerDescriptor.ControllerName },
                    { "action", filterContext.ActionDescriptor.ActionName },
                    { "area", string.Empty},
                    { "id", RouteData.Values["id"] }
                };
                // RouteValueDictionary.Add throws on a key it already holds, so a query key named
                // controller, action, area or id raises an exception here.
                foreach (String key in Request.QueryString.AllKeys)
                {
                    data.Add(key, Request.QueryString[key]);
                }
                // Setting Result stops the action from running, and the redirect is returned
                // instead.
                filterContext.Result = new RedirectToRouteResult(data);
                base.OnActionExecuting(filterContext);
            }
        }

        public void LogOut()
        {
            FormsAuthentication.SignOut();
            // Clear empties the session for the rest of this request, while Abandon ends the
            // session once the request completes.
            Session.Clear();
            Session.Abandon();
// Mono's HttpCookie has no SameSite but writes Path as given, so SameSite=None rides on the path.

            HttpCookie authCookie = new HttpCookie(FormsAuthentication.FormsCookieName, string.Empty) { Expires = DateTime.Now.AddYears(-1), Secure = true, Path = "/; SameSite=None" };
            Response.Cookies.Add(authCookie);

            // The cookie name is read from sessionState configuration, so a renamed session cookie
            // is still expired. The expiry a year in the past makes the browser delete both
            // cookies.
            SessionStateSection sessionStateSection = (SessionStateSection)WebConfigurationManager.GetSection("system.web/sessionState");
            HttpCookie sessionCookie = new HttpCookie(sessionStateSection.CookieName, string.Empty) { Expires = DateTime.Now.AddYears(-1), Secure = true, Path = "/; SameSite=None" };
            Response.Cookies.Add(sessionCookie);
        }
    }
}
