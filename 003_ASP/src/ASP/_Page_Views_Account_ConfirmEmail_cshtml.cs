/*
 * Renders the email confirmation page by delegating to the ConfirmEmailPartial child action of the
 * Account controller in the Mobile area. The page writes no markup of its own.
 */
namespace ASP {
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BookingGateway;
    
    
    public class _Page_Views_Account_ConfirmEmail_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        
        public _Page_Views_Account_ConfirmEmail_cshtml() {
        }
        
        /// <summary>
        /// Casts the request's application object to global_asax and throws InvalidCastException if
        /// it is another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute() {





// Naming the Mobile area routes this to that area's Account controller rather than to the current
// one.
Html.RenderAction("ConfirmEmailPartial", "Account", new { area = "Mobile"});









        }
    }
}
#pragma warning restore 1591
