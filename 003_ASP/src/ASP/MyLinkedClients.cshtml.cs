/*
 * Renders the account page that lists a signed-in user's linked clients and offers a link to
 * register a new one, using a BookingGateway.Models.MyLinkedClients model. Execute writes the HTML
 * in document order, so the order of its Write calls is the order of the markup. Display text is
 * built from configured client and clinic names. A single isMobile flag, computed once at the top,
 * decides whether desktop-only styles, fixed scroll heights, name and logon partials, and a My
 * Appointments button are emitted. Each linked account's numeric Status selects one of three
 * status lines.
 */
namespace ASP {
    #line 1 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    using System;
    
    #line default
    #line hidden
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
    using System.Web.WebPages;
    using BookingGateway;
    
    
    #line 3 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    using BookingGateway.Utilities;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    using System.Web.Configuration;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    using System.Web.WebPages.Html;
    using System.Web.UI.WebControls;
    using System.Runtime.CompilerServices;
    
    #line 9 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    using Microsoft.CSharp.RuntimeBinder;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    using Newtonsoft.Json.Converters;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    using Newtonsoft.Json.Linq;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Strongly typed view page whose Model is the MyLinkedClients instance passed in by the
    /// controller; Model and its LinkedAccounts list must be non-null, because Execute reads
    /// LinkedAccounts.Count without a check.
    /// </summary>
    public class _Page_Areas_Mobile_Views_Account_MyLinkedClients_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.MyLinkedClients> {
        
        public _Page_Areas_Mobile_Views_Account_MyLinkedClients_cshtml() {
        }
        
        /// <summary>
        /// Typed access to the running application object, obtained by casting
        /// Context.ApplicationInstance to global_asax; the cast fails if the application object is
        /// of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Called once per request to write the page to the response; Write HTML-encodes plain
        /// string values, while WriteLiteral emits markup unchanged.
        /// </summary>
        public override void Execute() {
WriteLiteral("\r\n");

            
            #line 1 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
  
    // Title-cases the configured client description with the current thread culture, e.g.
    // "patient" becomes "Patient"; words already in all capitals are left as they are by
    // ToTitleCase.
    string ClientName = Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(GlobalConfig.DisplayClientDesc);
    string ClinicName = GlobalConfig.DisplayClinicName;
    // Plurals are formed by appending a literal "s", so "Patient" gives the title "My Linked
    // Patients"; the same rule is used in the headings below.
    ViewBag.Title = "My Linked " + ClientName + "s";
    var clinicutil = new ClinicUtility();
    // Computed once and reused by every layout branch below, so the same request and session give
    // the same answer throughout the page.
    bool isMobile = clinicutil.IsMobile(Request, Session);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 10 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
 // The fixed-width button style is emitted only for non-mobile layouts; mobile layouts keep the
 // default button sizing.
 if (!isMobile)
{

            
            #line default
            #line hidden
WriteLiteral("    <style>\r\n        .MyLinkedPatientsButton {\r\n            width: 200px !important;\r\n            height: 30px;\r\n            padding-top: 3px;\r\n            margin-top: 5px;\r\n        }\r\n    </style>\r\n");

            
            #line 20 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n<h3><span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">My Preferences:</span> Linked ");

            
            #line 22 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                   Write(ClientName);

            
            #line default
            #line hidden
WriteLiteral("s</h3>\r\n\r\n<div");

WriteLiteral(" class=\"link-section LinkedClientReg\"");

WriteLiteral(">\r\n    <h4");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Register a New Linked ");

            
            #line 24 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                                 Write(ClientName);

            
            #line default
            #line hidden
WriteLiteral("</h4>\r\n    <p>\r\n        Complete the simple registration process for a linked ");

            
            #line 26 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                                                         // Lower-cased with the current culture for use
                                                         // inside a sentence, e.g. "Patient" becomes
                                                         // "patient".
                                                         Write(ClientName.ToLower());

            
            #line default
            #line hidden
WriteLiteral(", such as a child or partner. \r\n        You will then have access to book online wit" +
"h ");

            
            #line 27 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
       Write(ClinicName);

            
            #line default
            #line hidden
WriteLiteral(" on their behalf. \r\n    </p>\r\n    <a");

// Builds the href attribute around the URL resolved for the LinkedClient action of
// AccountController; the false flag marks that part as a value to be encoded rather than literal
// markup.
WriteAttribute("href", Tuple.Create(" href=\"", 1134), Tuple.Create("\"", 1179)
, Tuple.Create(Tuple.Create("", 1141), Tuple.Create<System.Object, System.Int32>(
#line 29 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                                               Url.Action("LinkedClient", "Account")

#line default
#line hidden
, 1141), false)
);

WriteLiteral(" class=\"MyLinkedPatientsButton btn btn-primary btn-lg btn-block LinkedClientReg" +
"\"");

WriteLiteral(">Register</a>\r\n</div>\r\n\r\n<div");

WriteLiteral(" class=\"link-section\"");

WriteLiteral(">\r\n    <h4");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Currently Linked ");

            
            #line 32 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                                Write(ClientName);

            
            #line default
            #line hidden
WriteLiteral("s</h4>\r\n\r\n");

            
            #line 34 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
     // A zero count takes the else branch and prints a "No linked ..." sentence instead of an
     // empty scroll list.
     if (Model.LinkedAccounts.Count > 0)
    {

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"MyLinkedClientDisplayList EnableJScrollPane\"");

WriteLiteral(" style=\"");

            
            #line 36 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                                                                                                 // On desktop the list gets a fixed 210px height so
                                                                                                 // the scroll pane has a bounded area; on mobile the
                                                                                                 // style attribute is left empty and the list grows
                                                                                                 // with its content.
                                                                                                 Write(isMobile ? "" : "height: 210px;");

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 37 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
            // Each linked account becomes one list item with its name encoded as a heading,
            // followed by a status line chosen from Status.
            foreach (LinkedAccountDisplay Details in Model.LinkedAccounts)
            {

            
            #line default
            #line hidden
WriteLiteral("                <div");

WriteLiteral(" class=\"MyLinkedClientDisplayListItem\"");

WriteLiteral(">\r\n                    <h4");

WriteLiteral(" class=\"LinkedClientName\"");

WriteLiteral(">");

            
            #line 39 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                                                         Write(Details.Name);

            
            #line default
            #line hidden
WriteLiteral("</h4>\r\n");

            
            #line 40 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                    // Only Status values 1, 2 and 3 produce a status line; any other value leaves
                    // the item with just the name, and the item's closing div is still written
                    // after the switch.
                    switch (Details.Status){
                        // Status 1 is shown as verified and able to book online, with the client
                        // word lower-cased, e.g. "Verified patient".
                        case 1:

            
            #line default
            #line hidden
WriteLiteral("                            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                <p");

WriteLiteral(" class=\"LinkedClientStatus\"");

WriteLiteral(">Verified ");

            
            #line 42 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                                                   Write(ClientName.ToLower());

            
            #line default
            #line hidden
WriteLiteral(" - <span");

WriteLiteral(" class=\"LinkedClientStatusSub\"");

WriteLiteral(">Able to book online</span></p>\r\n                            </div>\r\n");

            
            #line 44 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                            break;
                        // Status 2 is a guest awaiting verification who can still book online; the
                        // extra Guest class lets styles mark it apart from verified entries.
                        case 2:

            
            #line default
            #line hidden
WriteLiteral("                            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                <p");

WriteLiteral(" class=\"LinkedClientStatus Guest\"");

WriteLiteral(">Guest, awaiting verification - <span");

WriteLiteral(" class=\"LinkedClientStatusSub\"");

WriteLiteral(">Able to book online</span></p>\r\n                            </div>\r\n");

            
            #line 47 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                            break;
                        // Status 3 is awaiting verification and unable to book online; the Bad
                        // class distinguishes it from the other two states.
                        case 3:

            
            #line default
            #line hidden
WriteLiteral("                            <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                                <p");

WriteLiteral(" class=\"LinkedClientStatus Bad\"");

WriteLiteral(">Awaiting verification - <span");

WriteLiteral(" class=\"LinkedClientStatusSub\"");

WriteLiteral(">Unable to book online</span></p>\r\n                            </div>\r\n");

            
            #line 50 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                            break;
                    }

            
            #line default
            #line hidden
WriteLiteral("                </div>\r\n");

            
            #line 53 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
            }

            
            #line default
            #line hidden
// Closes the scroll list opened before the loop; it is written only in the non-empty branch,
// matching the opening div.
WriteLiteral("        </div>\r\n");

            
            #line 55 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    }
    else
    {

            
            #line default
            #line hidden
WriteLiteral("        <p>No linked ");

            
            #line 57 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                Write(ClientName.ToLower());

            
            #line default
            #line hidden
WriteLiteral(".</p>\r\n");

            
            #line 58 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    \r\n    <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"BackToMyPreferences\"");

WriteLiteral(" value=\"My Preferences\"");

WriteLiteral(" class=\"MyLinkedPatientsButton btn btn-primary btn-lg btn-block\"");

// Builds onclick as location.href='URL', with the quote text written as literal pieces on either
// side of the encoded URL for the MyPreferences action, so the button navigates back to the
// preferences page.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3062), Tuple.Create("\"", 3127)
, Tuple.Create(Tuple.Create("", 3072), Tuple.Create("location.href=\'", 3072), true)
, Tuple.Create(Tuple.Create("", 3087), Tuple.Create<System.Object, System.Int32>(
#line 59 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                                                                   Url.Action("MyPreferences", "Account")

#line default
#line hidden
, 3087), false)
, Tuple.Create(Tuple.Create("", 3126), Tuple.Create("\'", 3126), true)
);

WriteLiteral(" />\r\n</div>\r\n\r\n<div");

WriteLiteral(" class=\"SideContent\"");

WriteLiteral(">\r\n");

            
            #line 62 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
     // Name and logon partials are shown only on desktop; on mobile the side column starts
     // directly with the contact section.
     if (!isMobile)
    {

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"LoginAndNameDisplay\"");

WriteLiteral(" style=\"height: 40px; line-height: 40px;\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"namedisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 67 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
           // Html.Partial returns already-rendered HTML, so Write outputs it without encoding it a
           // second time.
           Write(Html.Partial("~/Views/Shared/_NamePartial.cshtml"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n            <div");

WriteLiteral(" id=\"logindisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 70 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
           Write(Html.Partial("~/Views/Shared/_LogOnPartial.cshtml"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n");

            
            #line 73 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"contactusdisplay\"");

WriteLiteral(" class=\"EnableJScrollPane\"");

WriteLiteral(" style=\"");

            
            #line 74 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                                                               // Desktop gives the contact section a fixed 340px
                                                               // height plus a small bottom margin for its scroll
                                                               // pane; mobile leaves the style empty.
                                                               Write(isMobile ? "" : "height: 340px; margin-bottom: 5px;");

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 75 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
        // Runs the ContactUs child action of HomeController and writes its output straight into
        // the page at this point, which is why it sits between the opening and closing of the
        // contactusdisplay div.
        Html.RenderAction("ContactUs", "Home");

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

            
            #line 77 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    // The separator and My Appointments button appear only on desktop, below the contact section.
    if (!isMobile)
    {

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"navigationverticalsep\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"BackToMyAppointments\"");

WriteLiteral(" value=\"My Appointments\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

// Same onclick pattern as the preferences button, with the URL resolved for the Index action of
// MyAppointmentsAndClassesController.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3941), Tuple.Create("\"", 4015)
, Tuple.Create(Tuple.Create("", 3951), Tuple.Create("location.href=\'", 3951), true)
, Tuple.Create(Tuple.Create("", 3966), Tuple.Create<System.Object, System.Int32>(
#line 80 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
                                                                                            Url.Action("Index", "MyAppointmentsAndClasses")

#line default
#line hidden
, 3966), false)
, Tuple.Create(Tuple.Create("", 4014), Tuple.Create("\'", 4014), true)
);

WriteLiteral(" />\r\n");

            
            #line 81 "..\..\Areas\Mobile\Views\Account\MyLinkedClients.cshtml"
    }

            
            #line default
            #line hidden
// Closes the SideContent div opened before the desktop-only name and logon block, so it is written
// on both layouts.
WriteLiteral("</div>");

        }
    }
}
#pragma warning restore 1591
