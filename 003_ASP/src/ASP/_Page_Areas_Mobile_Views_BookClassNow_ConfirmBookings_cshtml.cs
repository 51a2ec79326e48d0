/*
 * Renders the mobile confirmation step that lists pending class bookings inside a form posting
 * back to the ConfirmBookings action of BookClassNow. Before writing any markup it reads site
 * settings from GlobalConfig: the class wording, multi-location mode and duration display. It also
 * gets the device check from ClinicUtility and tallies the pending classes per description. The
 * output is an intro sentence, hidden fields for SelectedClassIDs and ClassTypeName, a header row,
 * and one row per entry of Model.PendingClasses. On page load, an inline script passes the row
 * detail cells to alignByBiggestRow and attaches tipTip tooltips.
 */
namespace ASP
{
    using BookingGateway;
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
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

    public class _Page_Areas_Mobile_Views_BookClassNow_ConfirmBookings_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.ConfirmBookings>
    {
        public _Page_Areas_Mobile_Views_BookClassNow_ConfirmBookings_cshtml()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
          // Disposing the form writer at the end of the using block emits the closing form tag, so
          // every element written below, including the hidden fields, belongs to the posted form.
          using (Html.BeginForm("ConfirmBookings", "BookClassNow"))
          {
            var client = new ClinicUtility();
            // The result only switches the scroll container's class and style further down; the
            // row content is identical on both device types.
            var isMobile = client.IsMobile(Request, Session);

            var ti = Thread.CurrentThread.CurrentCulture.TextInfo;
            // The text is lowercased first because ToTitleCase leaves all-uppercase words
            // untouched as acronyms: "YOGA CLASS" would stay as it is, while "yoga class" becomes
            // "Yoga Class".
            var classDesc = ti.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
            var classDescPlural = ti.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
            bool isMultiLoc = GlobalConfig.MultiLocation;
            // Only the first pending class supplies the location shown in the intro, so with
            // several classes at different sites just one is named; a null or empty list yields
            // "".
            string localLocation = (Model.PendingClasses != null && Model.PendingClasses.Count() > 0) ? Model.PendingClasses[0].Location : "";
            bool isOneClass = false;
            // count the available class descriptions
            var classDescDict = new Dictionary<string, int>();
            // Example: descriptions Pilates, Pilates, Yoga produce the entries Pilates → 2 and
            // Yoga → 1.
            foreach (var p in Model.PendingClasses)
            {
                if (classDescDict.ContainsKey(p.ClassDescription))
                {
                    // increment counter
                    classDescDict[p.ClassDescription] = classDescDict[p.ClassDescription] + 1;
                }
                else
                {
                    classDescDict.Add(p.ClassDescription, 1);
                }
            }

// The script runs on document ready, after the rows below exist. It hands the
// location/practitioner cells of each selected row, together with the Details header cell, to
// alignByBiggestRow. It gives elements of class AppTableClassDescription tooltips with a 100 ms
// delay.
WriteLiteral("    <script>\r\n        $(function () {\r\n            alignByBiggestRow(FindInNewGues" +
"tClassContext(\'#Content2\', \'.SelectedApp\').find(\'.AppTablePractitionerLocation\').a" +
"dd(FindInNewGuestClassContext(\'#Content2\', \'.AvailableClassesTableHeader_Details" +
"\')));\r\n\r\n            $(\'.AppTableClassDescription\').tipTip({ delay: 100 });\r\n    " +
"    });\r\n    </script>\r\n");

WriteLiteral("    <div");

WriteLiteral(" style=\"margin-bottom:10px\"");

WriteLiteral(">\r\n        <p");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">\r\n            You are about to book into the following ");

            
            // The plural wording is title-cased above and lowercased again here, so mid-sentence
            // it reads, for example, "the following classes".
            Write(classDescPlural.ToLower());

WriteLiteral(" \r\n");

            
            #line 59 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
             // The " at <location>" suffix appears only on multi-location sites; otherwise the
             // sentence ends after the plural class wording.
             if (isMultiLoc)
            {
                
            
            #line default
            #line hidden
WriteLiteral("                ");

WriteLiteral(" at ");

            
            #line 61 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
            Write(localLocation);

WriteLiteral("\r\n");

            
            #line 62 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
            }

            
            #line default
            #line hidden
WriteLiteral("        </p>\r\n    \r\n");

WriteLiteral("        ");

            
            #line 66 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
   // Posting the selected IDs back lets the ConfirmBookings action know which classes to book
   // without a re-query of the page state.
   Write(Html.HiddenFor(m => m.SelectedClassIDs));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 67 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
   Write(Html.HiddenFor(m => m.ClassTypeName));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n        <div");

WriteLiteral(" class=\"AvailableClassesTableHeader\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Date\"");

WriteLiteral(">Date</div>\r\n            <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Time\"");

WriteLiteral(">Time</div>\r\n            <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Details\"");

WriteLiteral(">Details</div>\r\n            <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Bookings\"");

WriteLiteral("></div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" id=\"ConfirmBookingsScroll\"");

// On mobile the class value is empty; on other devices EnableJScrollPane marks the container for
// the custom scroll pane.
WriteAttribute("class", Tuple.Create(" class=\"", 2345), Tuple.Create("\"", 2392)
, Tuple.Create(Tuple.Create("", 2353), Tuple.Create<System.Object, System.Int32>(isMobile ? "" : "EnableJScrollPane"
, 2353), false)
);

// On non-mobile devices the fixed 360px height bounds the scroll area; mobile gets no height, so
// the list grows with its content.
WriteAttribute("style", Tuple.Create(" style=\"", 2393), Tuple.Create("\"", 2437)
, Tuple.Create(Tuple.Create("", 2401), Tuple.Create<System.Object, System.Int32>(isMobile ? "" : "height: 360px;"
, 2401), false)
);

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"ConfirmBookings\"");

WriteLiteral(" class=\"AppointmentTimeOptions\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"AvailableClasses RadioTable\"");

WriteLiteral(">\r\n");

            
            #line 81 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
                     // Rows follow the order of PendingClasses. The checkbox holder and ClassSize
                     // cells are written empty, so on this page they carry no content.
                     foreach (var item in Model.PendingClasses) {
            
            #line default
            #line hidden
WriteLiteral("                        <div");

WriteLiteral(" class=\"SelectedApp\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"ClassCheckboxHolder FirstBox\"");

WriteLiteral(">\r\n                            </div>\r\n\r\n                            <div");

WriteLiteral(" class=\"AppTableDate\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"AppTableDateDay\"");

WriteLiteral(">");

            
            #line 89 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
                                                        // Date and time formats use the current thread
                                                        // culture, so day and month names and the AM/PM
                                                        // designator follow it. "dddd" gives the full
                                                        // weekday name and "d MMM" gives the day without a
                                                        // leading zero plus the short month name.
                                                        Write(item.ClassTime.ToString("dddd"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                <span");

WriteLiteral(" class=\"AppTableDateDate\"");

WriteLiteral(">");

            
            #line 90 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
                                                          Write(item.ClassTime.ToString("d MMM"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            </div>\r\n\r\n                            <div");

WriteLiteral(" class=\"AppTableTime\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"AppTableTimeTime\"");

WriteLiteral(">");

            
            #line 94 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
                                                        // This is 12-hour time with a designator, so a class
                                                        // at 14:30 renders "2:30 PM" and 09:05 renders "9:05
                                                        // AM".
                                                        Write(item.ClassTime.ToString("h:mm tt"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 95 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
                                
            
            #line default
            #line hidden
            
            #line 95 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
                                 // The duration span is skipped entirely when ShowAppDuration is
                                 // off, which leaves the time cell with only the start time.
                                 if (GlobalConfig.ShowAppDuration)
                                {
            
            #line default
            #line hidden
WriteLiteral("                                    <span");

WriteLiteral(" class=\"AppTableTimeDuration\"");

WriteLiteral(">");

            
            #line 97 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
                                                                    // Duration is concatenated as minutes, so a value of
                                                                    // 45 prints "(45 min)".
                                                                    Write("(" + item.Duration + " min)");

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 98 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
                                }
            
            #line default
            #line hidden
WriteLiteral("                            </div>\r\n\r\n                            <div");

WriteLiteral(" class=\"AppTablePractitionerLocation\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"AppTableClassDescriptionNotIcon\"");

WriteLiteral(">");

            
            #line 101 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
                                                                                      // Write HTML-encodes its argument, so descriptions
                                                                                      // and practitioner names containing markup
                                                                                      // characters display as text.
                                                                                      Write(item.ClassDescription);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                <span");

WriteLiteral(" class=\"AppTablePractitioner\"");

WriteLiteral(">");

            
            #line 102 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
                                                                              Write(item.Practitioner);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            </div>\r\n\r\n                            <div");

WriteLiteral(" class=\"ClassSize LastBox\"");

WriteLiteral(">\r\n                            </div>\r\n                        </div>\r\n");

            
            #line 108 "C:\BookingX-0.0.0[react]_v2\BookingGateway\Areas\Mobile\Views\BookClassNow\ConfirmBookings.cshtml"
                    }
            
            #line default
            #line hidden
// These four closing tags end, in order, the RadioTable div, the ConfirmBookings div, the scroll
// container and the outer margin wrapper; the form itself closes when the using block ends.
WriteLiteral("                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

          }
        }
    }
}
