/*
 * Renders the mobile booking page for a Booking model. It sets the page title from whether the
 * appointment already exists. It then pulls in the shared BookingLogic partial with the same model
 * and writes the Next/Back buttons and a second button panel. After those come links back to My
 * Appointments and to the linked-client screen, and finally the ContactUs child action. Client
 * labels come from GlobalConfig display strings, title-cased with the current thread's culture.
 * The Back button and the Previous Step/Contact Me panel start with display none, so they stay
 * invisible unless client-side script changes their style.
 */
namespace ASP
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Threading;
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
    /// View page typed to Booking, so Model in Execute is that Booking; a null model would throw a
    /// NullReferenceException at the title line when AppointmentID is read.
    /// </summary>
    public class _Page_Areas_Mobile_Views_Appointment_Booking_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.Booking>
    {
        /// <summary>
        /// Returns the running HTTP application cast to global_asax; the cast throws
        /// InvalidCastException if the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Writes the page body top to bottom into the output, so the order of the Write calls is
        /// the order of the HTML.
        /// </summary>
        public override void Execute()
        {
            #line 3 "..\..\Areas\Mobile\Views\Appointment\Booking.cshtml"
            
  
    // Any AppointmentID of zero or below counts as a new booking: 0 gives "New Appointment", 57
    // gives "Reschedule Appointment".
    ViewBag.Title = (Model.AppointmentID <= 0 ? "New" : "Reschedule") + " Appointment";
    // TextInfo of the request thread's current culture, so title casing follows that culture's
    // rules.
    System.Globalization.TextInfo TI = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
    // Lower-casing first matters because ToTitleCase leaves words that are entirely upper case
    // unchanged: "CLIENT" becomes "client" and then "Client".
    string PracString = TI.ToTitleCase(BookingGateway.Utilities.GlobalConfig.DisplayPracDesc.ToLower());
    string ClientString = TI.ToTitleCase(BookingGateway.Utilities.GlobalConfig.DisplayClientDesc.ToLower());

#line default
#line hidden

WriteLiteral("\r\n\r\n<link");

WriteLiteral(" href=\"../../Content/BookingMobile.css\"");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" />\r\n\r\n");

#line 18 "..\..\Areas\Mobile\Views\Appointment\Booking.cshtml"
// Renders the shared BookingLogic partial with the same Booking model, ahead of the button markup.
Write(Html.Partial("~/Areas/Mobile/Views/Appointment/BookingLogic.cshtml", Model));

#line default
#line hidden

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"ButtonContainer\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" id=\"PrevButtonContainer\"");

// Back is hidden on first render and stays hidden unless script changes this style.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n        <span");

WriteLiteral(" class=\"PrevButtonIcon mbsc-ic mbsc-ic-fa-chevron-left\"");

WriteLiteral("></span>\r\n        <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"PrevButton\"");

WriteLiteral(" value=\"Back\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" />\r\n    </div>\r\n    <div");

WriteLiteral(" id=\"NextButtonContainer\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"NextButton\"");

WriteLiteral(" value=\"Next\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block NewAppBtn\"");

WriteLiteral(" />\r\n        <span");

WriteLiteral(" class=\"NextButtonIcon mbsc-ic mbsc-ic-fa-chevron-right\"");

WriteLiteral("></span>\r\n    </div>\r\n</div>\r\n\r\n<div");

// Panel holding Previous Step and Contact Me, hidden on first render like the Back button.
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

WriteLiteral(" id=\"BackToAppointments\"");

WriteLiteral(">\r\n    <a");

// The link target comes from Url.Action for Index on MyAppointments; the false flag means the URL
// is HTML-encoded as an attribute value rather than written raw.
WriteAttribute("href", Tuple.Create(" href=\"", 1482), Tuple.Create("\"", 1527)
            
            #line 44 "..\..\Areas\Mobile\Views\Appointment\Booking.cshtml"
, Tuple.Create(Tuple.Create("", 1489), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyAppointments")
            
            #line default
            #line hidden
, 1489), false)
);

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block TopMarginButton\"");

WriteLiteral(">Back To My Appointments</a>\r\n</div>\r\n<div");

WriteLiteral(" id=\"LinkedClients\"");

WriteLiteral(" class=\"InformationPanelMobile IPMFooter\"");

WriteLiteral(">\r\n    <p");

WriteLiteral(" style=\"font-weight:bold;\"");

WriteLiteral(">Need to book an appointment on behalf of another ");

#line 49 "..\..\Areas\Mobile\Views\Appointment\Booking.cshtml"
               // Write HTML-encodes the configured DisplayClientDesc and keeps its configured
               // casing.
               Write(BookingGateway.Utilities.GlobalConfig.DisplayClientDesc);

#line default
#line hidden

WriteLiteral(", such as a child or partner?</p>\r\n\r\n    <p");

WriteLiteral(" style=\"margin-bottom:10px;\"");

WriteLiteral(">Open the My Linked ");

#line 51 "..\..\Areas\Mobile\Views\Appointment\Booking.cshtml"
                                        // Title-cased without lower-casing first, unlike
                                        // ClientString, so a setting written entirely in capitals
                                        // stays in capitals here.
                                        Write(TI.ToTitleCase(BookingGateway.Utilities.GlobalConfig.DisplayClientDesc));

#line default
#line hidden

WriteLiteral("s section and register a linked ");

#line 51 "..\..\Areas\Mobile\Views\Appointment\Booking.cshtml"
                                                                                                                                                                 Write(BookingGateway.Utilities.GlobalConfig.DisplayClientDesc);

#line default
#line hidden

WriteLiteral(" now.</p>\r\n    \r\n    <a");

WriteAttribute("href", Tuple.Create(" href=\"", 2033), Tuple.Create("\"", 2081)
            
            #line 53 "..\..\Areas\Mobile\Views\Appointment\Booking.cshtml"
, Tuple.Create(Tuple.Create("", 2040), Tuple.Create<System.Object, System.Int32>(Url.Action("MyLinkedClients", "Account")
            
            #line default
            #line hidden
, 2040), false)
);

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(">View My Linked ");

#line 53 "..\..\Areas\Mobile\Views\Appointment\Booking.cshtml"
                                                                                                                                                 // ClientString is the lower-cased then title-cased
                                                                                                                                                 // label; the literal "s" that follows makes it
                                                                                                                                                 // plural.
                                                                                                                                                 Write(ClientString);

#line default
#line hidden

WriteLiteral("s</a>\r\n\r\n</div>\r\n\r\n<div");

WriteLiteral(" id=\"contactusdisplay\"");

WriteLiteral(">\r\n");

#line 57 "..\..\Areas\Mobile\Views\Appointment\Booking.cshtml"
// RenderAction runs the Home controller's ContactUs child action with route value id set to Mobile
// and writes its output straight into the response, inside contactusdisplay.
Html.RenderAction("ContactUs", "Home", new { id="Mobile" });

#line default
#line hidden

WriteLiteral("\r\n</div>");

        }
    }
}
#pragma warning restore 1591
