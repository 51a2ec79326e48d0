/*
 * Shows the page's content by running the Appointment controller's CannotMakeApp child action with
 * route value id set to Mobile, and writes nothing else.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BookingGateway;
    using BookingGateway.Controllers;
    using BookingGateway.Models;
    using Newtonsoft.Json;

    /// <summary>
    /// The model is dynamic and is never read here.
    /// </summary>
    public class _Page_Areas_Mobile_Views_BookNow_CannotMakeApp_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {

#line 1 "..\..\Areas\Mobile\Views\BookNow\CannotMakeApp.cshtml"
// Output of the child action goes directly into the response.
Html.RenderAction("CannotMakeApp", "Appointment", new{id="Mobile"});

#line default
#line hidden

        }
    }
}
#pragma warning restore 1591
