/*
 * Renders the mobile list of available classes as a form that posts back to the AvailableClasses
 * action of BookClassNow. The list markup itself comes from the _AvailableClassesList partial,
 * which receives only Model.AvailableClassesList. Hidden inputs then carry SelectedClasses and
 * ClassTypeName back to the server on submit.
 */
namespace ASP
{
    using BookingGateway;
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;

    public class _Page_Areas_Mobile_Views_BookClassNow_AvailableClasses_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.AvailableClasses>
    {
        public _Page_Areas_Mobile_Views_BookClassNow_AvailableClasses_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 3 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\AvailableClasses.cshtml"
  
    using (Html.BeginForm("AvailableClasses", "BookClassNow"))
    {
        Write(Html.Partial("_AvailableClassesList", Model.AvailableClassesList));

        // Both hidden fields are written inside the using block, so they come before the form's
        // closing tag and are included in the post.
        Write(Html.HiddenFor(m => m.SelectedClasses));
        Write(Html.HiddenFor(m => m.ClassTypeName));
    }
        }
    }
}
