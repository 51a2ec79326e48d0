/*
 * Lays out the mobile new-appointment page. The booking steps come from the NewLogic partial,
 * followed by Back/Next navigation and a hidden pair of Previous Step and Contact Me buttons.
 * ClinicUtility.IsMobile then picks one of two layouts. The mobile layout shows the ContactUs
 * action inline. The other adds a side panel with name and logon partials, a hidden scrollable
 * contact area, and Login and Return to Home buttons. Ids such as NextButton and ButtonContainer
 * are the ones the expanded-search results script enables, shows and hides.
 */
#pragma warning disable 1591

namespace ASP
{
    using BookingGateway;
    using BookingGateway.Controllers;
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    using Newtonsoft.Json;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using ASP;
    using System.Web.Mvc.Html;

    #line 1 "..\..\Areas\Mobile\Views\BookNow\New.cshtml"
    using BookingGateway.Utilities;
    
    #line default
    #line hidden
    using System.Web.UI.WebControls;
    using System.Web.WebPages;

    public class _Page_Areas_Mobile_Views_BookNow_New_cshtml : System.Web.Mvc.WebViewPage<object>
    {
        public _Page_Areas_Mobile_Views_BookNow_New_cshtml()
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
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"NewGuestAppointmentContainer\"");

WriteLiteral(" class=\"NewGuestAppointmentContainer\"");

WriteLiteral(">\r\n");

WriteLiteral("    ");

            
            #line 4 "..\..\Areas\Mobile\Views\BookNow\New.cshtml"
// Html.Partial returns an MvcHtmlString, so the step markup is written without being encoded
// again.
Write(Html.Partial("~/Areas/Mobile/Views/BookNow/NewLogic.cshtml"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <div");

WriteLiteral(" id=\"ButtonContainer\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"PrevButtonContainer\"");

// Back starts hidden, so the first step offers only Next.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"PrevButtonIcon mbsc-ic mbsc-ic-fa-chevron-left\"");

WriteLiteral("></span>\r\n            <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"PrevButton\"");

WriteLiteral(" value=\"Back\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" />\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"NextButtonContainer\"");

WriteLiteral(">\r\n            <input");

WriteLiteral(" type=\"button\"");

// The expanded-search results script re-enables this button by id after its request fails or after
// times are found.
WriteLiteral(" id=\"NextButton\"");

WriteLiteral(" value=\"Next\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block NewAppBtn\"");

WriteLiteral(" />\r\n            <span");

WriteLiteral(" class=\"NextButtonIcon mbsc-ic mbsc-ic-fa-chevron-right\"");

WriteLiteral("></span>\r\n        </div>\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" id=\"CannotMakeAppButtonContainer\"");

// Starts hidden; the Previous Step and Contact Me pair is not shown on first render.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ReturnButton\"");

WriteLiteral(" value=\"Previous Step\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" />\r\n        <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ContactMeSubmitButtonConfirm\"");

WriteLiteral(" value=\"Contact Me\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" />\r\n    </div>\r\n\r\n");

            
            #line 24 "..\..\Areas\Mobile\Views\BookNow\New.cshtml"
     // Only one branch is written, so the contactusdisplay id appears once per page even though
     // both branches declare it.
     if (new ClinicUtility().IsMobile(Request, Session))
    {

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"contactusdisplay\"");

WriteLiteral(" class=\"contactusdisplay\"");

WriteLiteral(">\r\n");

            
            #line 26 "..\..\Areas\Mobile\Views\BookNow\New.cshtml"
       // RenderAction writes the ContactUs output straight into the response at this point,
       // passing "Mobile" as the route id.
       Html.RenderAction("ContactUs", "Home", new { id = "Mobile" });

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

            
            #line 28 "..\..\Areas\Mobile\Views\BookNow\New.cshtml"
    }
    else
    {

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"SideContent\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"LoginAndNameDisplay\"");

WriteLiteral(" style=\"height: 40px; line-height: 40px;\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" id=\"namedisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 32 "..\..\Areas\Mobile\Views\BookNow\New.cshtml"
               Write(Html.Partial("_NamePartial"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"logindisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 36 "..\..\Areas\Mobile\Views\BookNow\New.cshtml"
               Write(Html.Partial("_LogOnPartial"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" id=\"contactusdisplay\"");

WriteLiteral(" class=\"EnableJScrollPane\"");

// In the non-mobile layout the contact details are rendered but hidden, in a fixed 400px
// scrollable box.
WriteLiteral(" style=\"height: 400px; margin-bottom: 5px; display: none;\"");

WriteLiteral(">\r\n");

            
            #line 41 "..\..\Areas\Mobile\Views\BookNow\New.cshtml"
           Html.RenderAction("ContactUs", "Home", new { id = "Mobile" });

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"navigationverticalsep\"");

WriteLiteral(" style=\"display: block; z-index: 2;\"");

WriteLiteral("></div>\r\n\r\n            <div");

WriteLiteral(" id=\"ReturnToStart\"");

WriteLiteral(" class=\"ReturnToStart\"");

WriteLiteral(">\r\n                Already have an account? <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" value=\"Login\"");

// The Login and Return to Home buttons carry no handlers or targets of their own in this markup.
WriteLiteral(" data-enhance=\"false\"");

WriteLiteral(" />\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" id=\"HomePageLink\"");

WriteLiteral(" class=\"HomePageLink\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" value=\"Return to Home\"");

WriteLiteral(" data-enhance=\"false\"");

WriteLiteral(" />\r\n            </div>\r\n        </div>\r\n");

            
            #line 84 "..\..\Areas\Mobile\Views\BookNow\New.cshtml"
    }

            
            #line default
            #line hidden
// Closes NewGuestAppointmentContainer, which wraps both layout branches.
WriteLiteral("</div>");
        }
    }
}
#pragma warning restore 1591
