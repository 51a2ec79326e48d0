/*
 * Renders the message shown when a reschedule fails, adds the CannotMakeApp partial, and includes
 * a ready script that retargets the page's return button and changes the heading.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BookingGateway;
    using BookingGateway.Utilities;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Areas_Mobile_Views_Appointment_RescheduleError_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Areas_Mobile_Views_Appointment_RescheduleError_cshtml()
        {
        }
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 2 "..\..\Areas\Mobile\Views\Appointment\RescheduleError.cshtml"
  
    ViewBag.Title = "RescheduleError";

            
            #line default
            #line hidden
// unbind('click') drops any click handlers already on #ReturnButton before binding one that goes
// to the MyAppointmentsAndClasses Index URL. The button's value is set to Home.
WriteLiteral("\r\n\r\n<script>\r\n    $(function () {\r\n        $(\'#ReturnButton\').val(\'Home\').unbin" +
"d(\'click\').click(function () {\r\n            location.href = \'");

            
            #line 8 "..\..\Areas\Mobile\Views\Appointment\RescheduleError.cshtml"
                         Write(Url.Action("Index", "MyAppointmentsAndClasses"));

            
            #line default
            #line hidden
// Removes the direct p children of #CannotMakeApp, and changes the #Heading text to Incomplete
// only after a 500 ms timer.
WriteLiteral("\'\r\n        });\r\n        $(\'#CannotMakeApp\').children(\'p\').remove();\r\n        setTimeo" +
"ut(function () {\r\n            $(\'#Heading\').text(\'Incomplete\');\r\n        }, 500);\r\n   " +
" })\r\n</script>\r\n\r\n<div");

WriteLiteral(" id=\"RescheduleError\"");

WriteLiteral(">\r\n    <p>An error has occured, and your appointment has not been rescheduled.</p>\r\n    <" +
"p>Please try again, or alternatively we can contact you about rescheduling an appoi" +
"ntment</p>\r\n");

WriteLiteral("    ");

            
            #line 20 "..\..\Areas\Mobile\Views\Appointment\RescheduleError.cshtml"
// The partial renders inside #RescheduleError, and the ready script above runs only after it is in
// the page.
Write(Html.Partial("CannotMakeApp"));

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>");

        }
    }
}
#pragma warning restore 1591
