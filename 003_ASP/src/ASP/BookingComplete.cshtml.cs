/*
 * Renders the confirmation page shown after a batch of class bookings has been submitted, as a
 * view page typed to a BookingComplete model. Execute first counts how many entries in
 * Model.BookedClasses were booked and how many were not, reads DeletedCount from ViewBag, and
 * checks whether the request comes from a mobile device. Those values then decide which alert
 * messages, buttons and style blocks are written. Booked entries and unbooked entries are each
 * rendered through the same ClassBookedPartial view, in separate containers, and an inline script
 * sets up calendar buttons, accordion toggling and note saving in the browser. Everything sits in
 * one container div holding a form that posts to the BookingComplete action of the Class
 * controller.
 */
namespace ASP {
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    using Newtonsoft.Json;
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Net.Mail;
    using System.Threading;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.WebPages;

    /// <summary>
    /// The attribute ties this page class to the view's virtual path so it can be found by that
    /// path, and the type argument makes Model a BookingComplete.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/BookClassNow/BookingComplete.cshtml")]
    public class _Page_Areas_Mobile_Views_BookClassNow_BookingComplete_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.BookingComplete> {

#line 2 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"

            public _Page_Areas_Mobile_Views_BookClassNow_BookingComplete_cshtml() {
            }
        /// <summary>
        /// Returns the running application object cast to global_asax; the cast throws
        /// InvalidCastException if Context.ApplicationInstance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Writes the page to the response strictly in call order, so every WriteLiteral or Write
        /// appends right after the previous one; moving a call moves its markup.
        /// </summary>
        public override void Execute() {

            
            #line 3 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
  
    // TextInfo of the current thread's culture, so the title-casing below follows that culture's
    // casing rules.
    var display = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
    // Lower-casing first matters because ToTitleCase leaves words written entirely in capitals
    // unchanged: "ABC DEF" would stay as it is, while "abc def" becomes "Abc Def".
    var pracTerm = display.ToTitleCase(GlobalConfig.DisplayPracDesc.ToLower());
    var guestTerm = display.ToTitleCase(GlobalConfig.DisplayClientDesc.ToLower());
    // The class terms are lower-cased because they are placed mid-sentence in the alert messages
    // below.
    var classTerm = GlobalConfig.DisplayClassDesc.ToLower();
    var classTermPlural = GlobalConfig.DisplayClassDescPlural.ToLower();
    var multiLocation = GlobalConfig.MultiLocation;
    // Counts only entries whose Booked flag is false; these are the bookings reported as full.
    var unsuccessfulCount = Model.BookedClasses.Where(b => b.Booked == false).Count();
    // The controller must put an integer in ViewBag.DeletedCount; the dynamic value is converted
    // to int here, and a missing value cannot be converted and throws at run time. The message
    // wording treats these selections as separate from the entries in BookedClasses.
    int deletedCount = ViewBag.DeletedCount;
    // Every entry not counted as unbooked is counted as successful; for example 5 entries with 2
    // unbooked gives 3.
    var successfulCount = Model.BookedClasses.Count() - unsuccessfulCount;

    var util = new ClinicUtility();
    // This flag picks the container's scroll class and height, the script's device variable and
    // the extra full-width style block below.
    var mobile = util.IsMobile(Request, Session);

            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

#line 19 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
// Picks the stylesheet bundle with the same device check; Styles.Render writes the link tags for
// the bundle at that virtual path.
Write(Styles.Render(new ClinicUtility().IsMobile(Request, Session) ? "~/Content/MyAppointmentsAndClassesMobile" : "~/Content/MyAppointmentsAndClasses"));

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ClassBookingCompleteContainer\"");

WriteLiteral(" class=\"ClassBookingCompleteContainer ");


            
            #line 20 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                        // On desktop the container gets the EnableJScrollPane class and a fixed
                        // 460px height; on mobile both slots stay empty.
                        Write(mobile ? "" : "EnableJScrollPane");

            
            #line default
            #line hidden
WriteLiteral("\" style=\"");


            
            #line 20 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                                                                       Write(mobile ? "" : "height: 460px;");

            
            #line default
            #line hidden
WriteLiteral("\">\r\n");


            
            #line 21 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
     // Disposing the form at the end of this using block writes the closing form tag, so the form
     // closes just before the container's closing div.
     using (Html.BeginForm("BookingComplete", "Class")) {

            
            #line default
            #line hidden
// The script runs once the document is ready; the device check is written as a bare JavaScript
// literal, true or false, not as a string.
WriteLiteral("        <script>\r\n            $(function () {\r\n                var isMobile = ");


            
            #line 24 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                          Write(new ClinicUtility().IsMobile(Request, Session) ? "true" : "false");

            
            #line default
            #line hidden
WriteLiteral(";\r\n                registerCalendarButtons(isMobile, true);\r\n\r\n                if (isMo" +
"bile) {\r\n                    $(\'.CalendarDownload\').css(\'width\', \'100%\');\r\n          " +
"      }\r\n\r\n                $(\'.AppTableInnerTable\').click(function () {\r\n                " +
"    var parent = $(this).closest(\'.list-group-item\');\r\n                    if (pare" +
"nt.hasClass(\'openedAccordion\')) {\r\n                        parent.removeClass(\'" +
"openedAccordion\');\r\n                        parent.find(\'.glyphicon-chevron-up\').r" +
"emoveClass(\'glyphicon-chevron-up\').addClass(\'glyphicon-chevron-down\');\r\n          " +
"          } else {\r\n                        parent.addClass(\'openedAccordion\');\r\n  " +
"                      parent.find(\'.glyphicon-chevron-down\').removeClass(\'glyphi" +
"con-chevron-down\').addClass(\'glyphicon-chevron-up\');\r\n                    }\r\n       " +
"         })\r\n\r\n                // Notes\r\n                setAppTableNotesKeyUp($(\'." +
"AppTableNotes\'));\r\n                setClassTableNotesSave($(\'.AppTableNotesAcceptCla" +
"ss\'), \'");


            
            #line 45 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                                // The note-saving URL is built on the server with deviceType set
                                // to Mobile and placed inside a single-quoted JavaScript string.
                                Write(Url.Action("UpdateClassNote", "Class", new { deviceType = "Mobile" }));

            
            #line default
            #line hidden
// After the URL the script adds tooltips to class descriptions, removes #ButtonContainer and lines
// up the practitioner and location cells by the tallest row.
WriteLiteral("\')\r\n\r\n                $(\'.AppTableClassDescription\').tipTip({ delay: 100 });\r\n              " +
"  \r\n                FindInNewGuestClassContext(null, \'#ButtonContainer\').remove()" +
";\r\n                alignByBiggestRow(FindInNewGuestClassContext(\'#Content4\', \'.A" +
"ppTable\').find(\'.AppTablePractitionerLocation\'));\r\n            })\r\n        </s" +
"cript>\r\n");


            
            #line 53 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
             // Desktop-only sizing for the two buttons at the bottom of the page, with Register
             // set slightly wider at 200px.
             if (!new ClinicUtility().IsMobile(Request, Session)) {

            
            #line default
            #line hidden
WriteLiteral("            <style>\r\n                #BackToMyApp, #Register {\r\n                    w" +
"idth: 190px;\r\n                    height: 30px;\r\n                    font-size: 1" +
"6px;\r\n                    padding-top: 5px;\r\n                    display: inline-bl" +
"ock;\r\n                    margin-top: 0px;\r\n                }\r\n\r\n                #Re" +
"gister {\r\n                    width: 200px;\r\n                }\r\n            </style>" +
"\r\n");


            
            #line 68 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
            }

            
            #line default
            #line hidden
// Styles for both devices; the last rule hides the collapsible section inside the unsuccessful
// container, so failed bookings appear without expandable details.
WriteLiteral("        <style>\r\n            .CalendarButton {\r\n                margin: 0 !importan" +
"t;\r\n                float: left;\r\n            }\r\n\r\n            .list-group-item, " +
".list-group-item:hover, .list-group-item:focus {\r\n                padding: 0 !import" +
"ant;\r\n                border: 0 !important;\r\n                background-color: trans" +
"parent !important;\r\n            }\r\n\r\n            #NewAppBookedAppointment {\r\n       " +
"         margin-bottom: 20px;\r\n            }\r\n\r\n            .CalendarDownload.Cale" +
"ndarDownloadBig {\r\n                font-size: 14px !important;\r\n            }\r\n\r\n " +
"           .list-group.FutureAppointments {\r\n                margin-bottom: 20px;\r\n" +
"            }\r\n\r\n            #ClassBookingCompleteUnsuccessfulContainer .AppTableCol" +
"lapsable {\r\n                display: none !important;\r\n            }\r\n        </sty" +
"le>\r\n");


            
            #line 99 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
         // On mobile, class descriptions take the full width.
         if (mobile) {

            
            #line default
            #line hidden
WriteLiteral("            <style>\r\n                div.AppTableDescription {\r\n                    widt" +
"h: 100%;\r\n                }\r\n            </style>\r\n");


            
            #line 105 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
        }

            
            #line default
            #line hidden

            
            #line 106 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
         // Reports selections that could not be booked. For example, deletedCount 2 gives "There
         // was an error booking into 2 of your selected" followed by the plural term and "These …
         // are no longer available."; with 1 the sentence ends "This … is no longer available."
         if (deletedCount > 0) {

            
            #line default
            #line hidden
WriteLiteral("            <p");

WriteLiteral(" id=\"ClassBookingCompleteDeletedDescription\"");

WriteLiteral(" class=\"alert alert-danger\"");

WriteLiteral(">\r\n                There was an error booking into ");


            
            #line 108 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                                                  Write(deletedCount);

            
            #line default
            #line hidden
WriteLiteral(" of your selected ");


            
            #line 108 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                                                                        Write(classTermPlural);

            
            #line default
            #line hidden
WriteLiteral(". ");


            
            #line 108 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                                                                                            Write(deletedCount > 1 ? "These " + classTermPlural + " are" : "This " + classTerm + " is");

            
            #line default
            #line hidden
WriteLiteral(" no longer available.\r\n            </p>\r\n");


            
            #line 110 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
        }

            
            #line default
            #line hidden

            
            #line 111 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
          
            // With an empty list only the deleted notice, if any, and the buttons at the bottom
            // are written.
            if (Model.BookedClasses.Count() > 0) {

                if (successfulCount > 0) {
                    // "all" is kept only when nothing failed and nothing was deleted: 4 booked
                    // with none failed or deleted gives "all", while 3 booked and 1 unbooked gives
                    // "3".
                    string count = "all";
                    if (deletedCount > 0 || unsuccessfulCount > 0) {
                        count = successfulCount.ToString();
                    }

            
            #line default
            #line hidden
WriteLiteral("                <p");

WriteLiteral(" class=\"alert alert-success\"");

WriteLiteral(">You have been successfully booked into ");


            
            #line 120 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                                                                             Write(count);

            
            #line default
            #line hidden
WriteLiteral(" of your selected ");


            
            #line 120 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                                                                                        Write(classTermPlural);

            
            #line default
            #line hidden
WriteLiteral(".</p>\r\n");


            
            #line 121 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                    // With only one successful booking the "Add All to Calendar" button is left
                    // out.
                    if (successfulCount > 1) {
                        var block = "";
                        // Joins the GroupAppID of each booked entry with commas, so booked IDs 12
                        // and 15 give "12,15"; unbooked entries are skipped. Write HTML-encodes
                        // the result into the attribute.
                        block = String.Join(",", Model.BookedClasses.Where(c => c.Booked == true).Select(c => c.GroupAppID));

            
            #line default
            #line hidden
WriteLiteral("                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"CalendarDownloadAll btn btn-primary btn-lg btn-block mbsc-ic mbsc-ic-fa-" +
"calendar-plus-o\"");

WriteLiteral(" appids=\"\"");

WriteLiteral(" groupappids=\"");


                                                                                                                                                                                                            Write(block);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral("><span");

WriteLiteral(" class=\"\"");

WriteLiteral(">Add All to Calendar</span></button>\r\n");


            
            #line 124 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                <div");

WriteLiteral(" id=\"ClassBookingCompleteSuccessfulContainer\"");

WriteLiteral(">\r\n");


            
            #line 125 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                     // Booked entries are rendered in the order they appear in the model.
                     foreach (var classBooking in Model.BookedClasses) {
                        if (classBooking.Booked) {

            
            #line default
            #line hidden

            
            #line 127 "..\..\Areas\Mobile\Views\Class\../BookClassNow/BookingComplete.cshtml"
                       // The same partial view renders both booked and unbooked entries, so only
                       // the surrounding container tells them apart, and the hiding style above
                       // depends on that container's id.
                       Write(Html.Partial("~/Areas/Mobile/Views/Class/ClassBookedPartial.cshtml", classBooking));

            
            #line default
            #line hidden

            
            #line 127 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                                                                                                                 
                        }
                    }

            
            #line default
            #line hidden
WriteLiteral("                </div>\r\n");


            
            #line 130 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                }

                // Reports bookings that were not made. For example, 1 unbooked and no deleted
                // selections gives "1 of your selected" followed by the class term, "bookings was
                // unsuccessful.", then "This … is now full."; when deletedCount is above zero the
                // wording becomes "the available".
                if (unsuccessfulCount > 0) {

            
            #line default
            #line hidden
WriteLiteral("                <p");

WriteLiteral(" class=\"alert alert-danger\"");

WriteLiteral(">\r\n");


            
            #line 133 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                    
            
            #line default
            #line hidden
WriteLiteral("                    ");

            
            #line 133 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
               // The number written here is the count of entries whose Booked flag is false, not
               // including deleted selections.
               Write(unsuccessfulCount);

            
            #line default
            #line hidden
WriteLiteral(" of ");


            
            #line 133 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                                         Write(deletedCount > 0 ? "the available" : "your selected");

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line 133 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                                                                                              Write(classTerm);

            
            #line default
            #line hidden
WriteLiteral(" bookings\r\n");


            
            #line 134 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                    
            
            #line default
            #line hidden
WriteLiteral("                    ");

            
            #line 134 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
               // The verb agrees with the count: "were" for more than one failed booking,
               // otherwise "was".
               Write(unsuccessfulCount > 1 ? "were" : "was");

            
            #line default
            #line hidden
WriteLiteral(" unsuccessful.\r\n");


            
            #line 135 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                    
            
            #line default
            #line hidden
WriteLiteral("                    ");

            
            #line 135 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
               Write(unsuccessfulCount > 1 ? "These " + classTermPlural + " are" : "This " + classTerm + " is");

            
            #line default
            #line hidden
WriteLiteral(" now full.\r\n                </p>\r\n");


            
            #line 137 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                    

            
            #line default
            #line hidden
WriteLiteral("                <div");

WriteLiteral(" id=\"ClassBookingCompleteUnsuccessfulContainer\"");

WriteLiteral(">\r\n");


            
            #line 138 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                    // A second pass over the same list picks out the unbooked entries, again in
                    // model order.
                    foreach (var classBooking in Model.BookedClasses) {
                        if (!classBooking.Booked) {

            
            #line default
            #line hidden

            
            #line 140 "..\..\Areas\Mobile\Views\Class\../BookClassNow/BookingComplete.cshtml"
                       // Unbooked entries reuse the same partial view as booked ones, placed
                       // inside the unsuccessful container.
                       Write(Html.Partial("~/Areas/Mobile/Views/Class/ClassBookedPartial.cshtml", classBooking));

            
            #line default
            #line hidden

            
            #line 140 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                                                                                                                 
                        }
                    }

            
            #line default
            #line hidden
WriteLiteral("                </div>\r\n");


            
            #line 143 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
                }
            }

            
            #line default
            #line hidden
// The Return to Home button is always written, whatever the booking outcome, inside the form.
WriteLiteral("        <button");

WriteLiteral(" id=\"BackToMyApp\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" onclick=\"");

WriteLiteral("location.href=\'");


                                     // The button goes to the Account controller's Index action
                                     // through an inline onclick rather than by submitting the
                                     // form.
                                     Write(Url.Action("Index", "Account"));

            
            #line default
            #line hidden
WriteLiteral("\'\"");

WriteLiteral(">Return to Home</button>\r\n");


            
            #line 145 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
             // Expects a bool in ViewBag.VerifyEmail; the Register button is written only when it
             // is false.
             if (!ViewBag.VerifyEmail) {

            
            #line default
            #line hidden
WriteLiteral("            <button");

WriteLiteral(" id=\"Register\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" onclick=\"");

WriteLiteral("location.href=\'");


                                                           // Register goes to the Account controller's Register
                                                           // action in the same way, by setting location.href
                                                           // in an inline onclick.
                                                           Write(Url.Action("Register", "Account"));

            
            #line default
            #line hidden
WriteLiteral("\'\"");

WriteLiteral(">Register an Account</button>\r\n");


            
            #line 147 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
            }

            
            #line default
            #line hidden

            
            #line 148 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
    }

            
            #line default
            #line hidden
// Closes the container div opened before the form, after the form's closing tag has already been
// written.
WriteLiteral("</div>");


            
            #line 149 "..\..\Areas\Mobile\Views\BookClassNow\BookingComplete.cshtml"
     
}
}
}
