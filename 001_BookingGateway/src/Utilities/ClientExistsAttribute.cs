using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace BookingGateway.Utilities
{
    /// <summary>
    /// Sends a signed-in client whose account no longer exists to Home/Unavailable, and marks the
    /// session so the database is not asked again.
    /// </summary>
    public sealed class ClientExistsAttribute : ActionFilterAttribute
    {              
        public ClientExistsAttribute() : base()
        {
        }

        // Determine if client account exists in database. This handles the case
        // when a client is logged in on one device and an admin deletes the
        // account for that client on a different device. Rather than redirect
        // the client to a login page, client is redirected to a "splash"
        // page that doesn't else doesn't do anything. This prevents the client
        // from continuing to use their current session.
        // This check happens once upon the call to OnActionExecuting, and then
        // Session.AutoLogout is updated accordingly so that other actions don't
        // have to call this for every call.

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            int ClientID;

            // Names that are not numbers, including admin names and anonymous users, become 0 and
            // so fail the check below.
            if (!Int32.TryParse(filterContext.HttpContext.User.Identity.Name, out ClientID))
                ClientID = 0;

            // Session["Config"] must already be set, or this cast throws. Once AutoLogOut is true,
            // no later action in the session queries the database.
            if (!((Config)filterContext.HttpContext.Session["Config"]).AutoLogOut)
            {
                if ((ClientID == 0) || (!new ClientUtility().ClientExists(ClientID)))
                {
                    ((Config)filterContext.HttpContext.Session["Config"]).AutoLogOut = true;
                    // Setting Result stops the action from running, and returning skips the base
                    // call.
                    filterContext.Result = new RedirectResult("~/Home/Unavailable");
                    return;
                }
            }
            // Call the bass class after our action to ensure that other
            // OnActionExecuting events get called.
            base.OnActionExecuting(filterContext);
        }
    }
}
