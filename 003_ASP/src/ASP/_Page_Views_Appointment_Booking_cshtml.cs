/*
 * Renders the desktop booking page for a Booking model. It links the Booking style bundle and
 * reuses the Mobile area's BookingLogic partial with the same model. A short script then fixes the
 * height of .ContentPage elements. Next come the Next/Back buttons, a hidden Previous Step/Contact
 * Me panel, and a side column. That column holds the name and logon partials, the ContactUs child
 * action and a button back to My Appointments. Unlike the mobile page it sets no title, and its
 * navigation buttons carry jQuery UI theme classes.
 */
namespace ASP
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BookingGateway;
    using BookingGateway.Controllers;
    using BookingGateway.Models;
    using Newtonsoft.Json;

    /// <summary>
    /// Same model type as the mobile booking page, so both can hand Model to the one BookingLogic
    /// partial.
    /// </summary>
    public class _Page_Views_Appointment_Booking_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.Booking>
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

WriteLiteral("\r\n");

#line 1 "..\..\Views\Appointment\Booking.cshtml"
// Styles.Render writes link tags for the ~/Content/Booking bundle: one combined stylesheet when
// bundling optimizations are on, otherwise one tag per file.
Write(Styles.Render("~/Content/Booking"));

#line default
#line hidden

WriteLiteral("\r\n\r\n");

#line 3 "..\..\Views\Appointment\Booking.cshtml"
// Same partial and model as the mobile page, so the booking markup is shared between the two
// layouts.
Write(Html.Partial("~/Areas/Mobile/Views/Appointment/BookingLogic.cshtml", Model));

#line default
#line hidden

// On DOM ready the script sets every .ContentPage element to 420px high and adds
// EnableJScrollPane, the same class the contact block below carries.
WriteLiteral("\r\n\r\n<script>\r\n    $(function () {\r\n        $(\'.ContentPage\').css(\'height\',\'420px\').addClass(\'EnableJScrollPane\')\r\n    })\r\n</script>\r\n\r\n<div");

WriteLiteral(" id=\"ButtonContainer\"");

WriteLiteral(">\r\n    <div");

// Next is written before Back here, the reverse of the mobile page's order.
WriteLiteral(" id=\"NextButtonContainer\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"NextButton\"");

WriteLiteral(" class=\"NewAppBtn ThemeButton ui-button ui-widget ui-state-default ui-corner-all\"");

WriteLiteral(" value=\"Next\"");

WriteLiteral(" />\r\n        <span");

WriteLiteral(" class=\"NextButtonIcon mbsc-ic mbsc-ic-fa-chevron-right\"");

WriteLiteral("></span>\r\n    </div>\r\n    <div");

WriteLiteral(" id=\"PrevButtonContainer\"");

// Back's container starts hidden and shows only if script changes this style.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n        <span");

WriteLiteral(" class=\"PrevButtonIcon mbsc-ic mbsc-ic-fa-chevron-left\"");

WriteLiteral("></span>\r\n        <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"PrevButton\"");

WriteLiteral(" class=\"ThemeButton ui-button ui-widget ui-state-default ui-corner-all\"");

WriteLiteral(" value=\"Back\"");

WriteLiteral(" />\r\n    </div>\r\n</div>\r\n\r\n<div");

// Hidden on first render; these buttons keep the bootstrap classes rather than the theme classes
// used by Next and Back.
WriteLiteral(" id=\"CannotMakeAppButtonContainer\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ReturnButton\"");

WriteLiteral(" value=\"Previous Step\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" />\r\n    <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ContactMeSubmitButtonConfirm\"");

WriteLiteral(" value=\"Contact Me\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" />\r\n</div>\r\n\r\n<div");

WriteLiteral(" class=\"SideContent\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" id=\"LoginAndNameDisplay\"");

WriteLiteral(" style=\"height: 40px; line-height: 40px;\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"namedisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

#line 41 "..\..\Views\Appointment\Booking.cshtml"
       // Called without a model argument, so the partial receives this view's ViewData, Booking
       // model included.
       Write(Html.Partial("_NamePartial"));

#line default
#line hidden

WriteLiteral("\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"logindisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

#line 44 "..\..\Views\Appointment\Booking.cshtml"
       // Same as the name partial: no model is passed, so this view's ViewData flows through.
       Write(Html.Partial("_LogOnPartial"));

#line default
#line hidden

WriteLiteral("\r\n        </div>\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" id=\"contactusdisplay\"");

WriteLiteral(" class=\"EnableJScrollPane\"");

WriteLiteral(" style=\"height: 345px; margin-bottom: 5px;\"");

WriteLiteral(">\r\n");

#line 48 "..\..\Views\Appointment\Booking.cshtml"
// The desktop page asks for the Mobile area's contact view; the contact block renders
// inside a scroll pane fixed at 345px.
Html.RenderAction("ContactUs", "Home", new { area = "Mobile" });

#line default
#line hidden

WriteLiteral("\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" class=\"navigationverticalsep\"");

WriteLiteral("></div>\r\n    <button");

WriteLiteral(" id=\"BackToMyAppointments\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" style=\"margin-top: 15px;\"");

WriteLiteral(" class=\"BackToMyAppointments ThemeButton ui-button ui-widget ui-state-default ui-corner" +
"-all\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1964), Tuple.Create("\"", 2028)
, Tuple.Create(Tuple.Create("", 1974), Tuple.Create("location.href=\'", 1974), true)
            
            #line 50 "..\..\Views\Appointment\Booking.cshtml"
, Tuple.Create(Tuple.Create("", 1989), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyAppointments")
            
            #line default
            #line hidden
, 1989), false)
, Tuple.Create(Tuple.Create("", 2027), Tuple.Create("\'", 2027), true)
);

WriteLiteral("><span");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-home2\"");

WriteLiteral("></span>My Appointments</button>\r\n</div>");

        }
    }
}
#pragma warning restore 1591
