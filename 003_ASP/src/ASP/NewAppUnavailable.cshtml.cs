/*
 * Renders the mobile notice shown when a held appointment reservation has expired. It writes two
 * explanatory paragraphs and the CannotMakeApp partial, plus a script that adjusts nearby page
 * elements once the document is ready.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    public class _Page_Areas_Mobile_Views_Appointment_NewAppUnavailable_cshtml : System.Web.Mvc.WebViewPage<object>
    {
public _Page_Areas_Mobile_Views_Appointment_NewAppUnavailable_cshtml()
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
            
            #line 2 "..\..\Areas\Mobile\Views\Appointment\NewAppUnavailable.cshtml"
  
    // Set before any output, so the layout, which renders after this view's body, can read the
    // page title from ViewBag.
    ViewBag.Title = "Appointment Unavailable";

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");



WriteLiteral("\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// Runs on DOM ready, after the partial below exists. It can therefore strip the p elements inside
// #CannotMakeApp and relabel #ReturnButton to "Search Again". After a further 100 ms it sets
// #Heading to "Incomplete".
WriteLiteral(">\r\n    $(function(){\r\n        animateScrollTop();\r\n        setTimeout(function () { $(\'#Headi" +
"ng\').text(\'Incomplete\'); }, 100);\r\n        $(\'#ReturnButton\').val(\'Search Again\');" +
"\r\n        $(\'#CannotMakeApp\').children(\'p\').remove();\r\n    });\r\n</script>\r\n<div");

WriteLiteral(" id=\"NewAppUnavailable\"");

WriteLiteral(">\r\n    <p>Your appointment reservation has expired and is no longer available. </p>\r" +
"\n    <p>Please search again, or alternatively we can contact you about booking an ap" +
"pointment.</p>\r\n");

WriteLiteral("    ");

            
            #line 21 "..\..\Areas\Mobile\Views\Appointment\NewAppUnavailable.cshtml"
Write(Html.Partial("CannotMakeApp"));

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>");

        }
    }
}
