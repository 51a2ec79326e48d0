/*
 * Renders one booked class as an HTML fragment for the mobile area. It writes a header row with
 * the date, time, optional duration, class description and practitioner, then a collapsible panel
 * with an optional notes box and an empty buttons holder. Markup is written in a single pass in
 * document order, and GlobalConfig flags decide whether the duration and notes blocks are written.
 * GroupAppID appears in the item id, the panel's data-accordion-for, the notes textarea and the
 * buttons holder, so each of those elements can be tied back to the same booking.
 */
namespace ASP {
    using System;
    using System.IO;
    using System.Threading;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Globalization;
    using System.ComponentModel.DataAnnotations;
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using BookingGateway;
    
    
    /// <summary>
    /// View page typed to a single AvailableClass, so Model is the one booking being rendered.
    /// </summary>
    public class _Page_Areas_Mobile_Views_Class_ClassBookedPartial_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.AvailableClass> {
        
        public _Page_Areas_Mobile_Views_Class_ClassBookedPartial_cshtml() {
        }
        /// <summary>
        /// Casts the running application to global_asax; the cast throws InvalidCastException if
        /// the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Emits the fragment top to bottom; each WriteLiteral call adds raw markup, and each Write
        /// call HTML-encodes its value.
        /// </summary>
        public override void Execute() {
            TextInfo textInfo = Thread.CurrentThread.CurrentCulture.TextInfo;
            string businessDescriptionPlural = textInfo.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
            bool isMultiLocation = GlobalConfig.MultiLocation;
            // A null Model makes the first member access below throw NullReferenceException.
            BookingGateway.Models.AvailableClass appointment = Model;
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"list-group FutureAppointments\"");

WriteLiteral(">\r\n    <div");

// Writes id="class_{GroupAppID}"; parts flagged true are written as literal text, while the part
// flagged false is a value that WriteAttribute encodes. For example, GroupAppID 42 gives
// id="class_42".
WriteAttribute("id", Tuple.Create(" id=\"", 446), Tuple.Create("\"", 472)
, Tuple.Create(Tuple.Create("", 451), Tuple.Create("class_", 451), true)
, Tuple.Create(Tuple.Create("", 457), Tuple.Create<System.Object, System.Int32>(appointment.GroupAppID
, 457), false)
);

WriteLiteral(" class=\"list-group-item\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"AppTable\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"AppTableInnerTable\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"AppTableContent\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"AppTableDate\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"AppTableDateDay\"");

WriteLiteral(">");

            
            #line 11 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                                                // "dddd" is the full weekday name in the current
                                                // thread culture, e.g. "Monday".
                                                Write(appointment.ClassTime.ToString("dddd"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                        <span");

WriteLiteral(" class=\"AppTableDateDate\"");

WriteLiteral(">");

            
            #line 12 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                                                 // "d MMM" has no leading zero on the day, e.g. "5
                                                 // Mar".
                                                 Write(appointment.ClassTime.ToString("d MMM"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"AppTableTime\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"AppTableTimeTime\"");

WriteLiteral(">");

            
            #line 14 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                                                // "h:mm tt" is a 12-hour clock with the culture's
                                                // AM/PM designator, e.g. "2:30 PM"; cultures without
                                                // a designator leave tt empty.
                                                Write(appointment.ClassTime.ToString("h:mm tt"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 15 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                         // The duration span is written only when this flag is set.
                         if (GlobalConfig.ShowAppDuration)
                        {

            
            #line default
            #line hidden
WriteLiteral("                            <span");

WriteLiteral(" class=\"AppTableTimeDuration\"");

WriteLiteral(">");

            
            #line 17 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                                                     // Concatenates the minutes into one encoded string,
                                                     // e.g. Duration 45 gives "(45 min)".
                                                     Write("(" + appointment.Duration + " min)");

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 18 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                    </div>\r\n                    <div");

WriteLiteral(" class=\"AppTablePractitionerLocation\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"AppTableClassDescriptionNotIcon\"");

WriteLiteral(">");

            
            #line 22 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                                                                           // The description is HTML-encoded, so markup in
                                                                           // class names is shown as text.
                                                                           Write(appointment.ClassDescription);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                        <span");

WriteLiteral(" class=\"AppTablePractitioner\"");

WriteLiteral(">");

            
            #line 23 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                                                                Write(appointment.Practitioner);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"AppTableAccordionChevron\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"ThemeText glyphicon glyphicon-chevron-down\"");

WriteLiteral("></span>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n " +
"           <div");

WriteLiteral(" class=\"AppTableCollapsable\"");

// This value must match the id written above, so both read class_42 for booking 42; changing the
// prefix in one place requires changing it in the other to keep the header and panel paired.
WriteLiteral(" data-accordion-for=\"class_");

            
            #line 32 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                                                                                            Write(appointment.GroupAppID);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 33 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                     // The notes box, tutorial paragraph and save button exist only when patient
                     // notes are allowed.
                     if (GlobalConfig.AllowPatientNotes)
                    {

            
            #line default
            #line hidden
WriteLiteral("                    <div");

WriteLiteral(" class=\"AppTableNotesHolder\"");

WriteLiteral(">\r\n                        <p");

WriteLiteral(" class=\"AppTableNotesTutorial\"");

WriteLiteral("></p>\r\n                        <textarea");

WriteLiteral(" class=\"AppTableNotes\"");

// The client and booking ids are placed on the textarea as data attributes to identify which
// booking the notes belong to.
WriteLiteral(" data-clientid=\"");

            
            #line 36 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                                                                                                     Write(appointment.ClientID);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-groupappid=\"");

            
            #line 36 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                                                                                                                                   Write(appointment.GroupAppID);

            
            #line default
            #line hidden
WriteLiteral("\"");

// data-orig-val starts empty, matching the empty textarea written here.
WriteLiteral(" data-orig-val=\"\"");

// Builds the placeholder "Enter notes for the {DisplayBusinessDesc}" word by word, with each space
// stored as the prefix of the following token. For example, "clinic" gives "Enter notes for the
// clinic".
WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 2182), Tuple.Create("\"", 2253)
, Tuple.Create(Tuple.Create("", 2196), Tuple.Create("Enter", 2196), true)
, Tuple.Create(Tuple.Create(" ", 2201), Tuple.Create("notes", 2202), true)
, Tuple.Create(Tuple.Create(" ", 2207), Tuple.Create("for", 2208), true)
, Tuple.Create(Tuple.Create(" ", 2211), Tuple.Create("the", 2212), true)
, Tuple.Create(Tuple.Create(" ", 2215), Tuple.Create<System.Object, System.Int32>(GlobalConfig.DisplayBusinessDesc
, 2216), false)
);

WriteLiteral("></textarea>\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"AppTableNotesAcceptClass btn btn-primary\"");

// The save button is written disabled; nothing in this view enables it.
WriteLiteral(" disabled>\r\n                            <span");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-save\"");

WriteLiteral("></span>\r\n                        </button>\r\n                    </div>\r\n");

            
            #line 44 "..\..\Areas\Mobile\Views\Class\ClassBookedPartial.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                <div");

WriteLiteral(" class=\"AppTableButtonsHolder\"");

// addCalendarButtonsHere is a bare marker attribute on an empty container; the groupappid
// attribute identifies which booking the container belongs to.
WriteLiteral(" addCalendarButtonsHere");

WriteAttribute("groupappid", Tuple.Create(" groupappid=\"", 2623), Tuple.Create("\"", 2651)
, Tuple.Create(Tuple.Create("", 2636), Tuple.Create<System.Object, System.Int32>(appointment.GroupAppID
, 2636), false)
);

// Closes, in order, the buttons holder, the collapsible panel, the AppTable block, the
// list-group-item and the outer FutureAppointments list.
WriteLiteral(">\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</d" +
"iv>");

        }
    }
}
