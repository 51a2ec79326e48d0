/*
 * Renders the mobile booking step where a patient picks, in a vertical accordion, the account
 * being booked for, a location, a health service, a practitioner and an appointment type, all
 * inside one form posted to the SelectPractitioner action. Execute first reads display settings
 * from GlobalConfig, the linked accounts from the Config object held in Session["Config"], and the
 * SelectPractitioner model. From these it derives the flags that decide which steps are shown and
 * which one starts as current. It writes the default practitioner, profession and location IDs,
 * the reschedule and multiple-account flags, and four Appointment action URLs into page-level
 * script variables, then calls SelectPractitioner_init when the DOM is ready. Location and
 * health-service radios are grouped through two dictionaries whose roles swap on
 * GlobalConfig.BookingOrder, the practitioner and appointment-type lists are written empty, and a
 * hidden ongoing-care confirmation dialog closes the form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Mvc.Ajax;
using System.Web.Optimization;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;
using BookingGateway.Models;
using BookingGateway.Utilities;

// ReSharper disable Mvc.ViewNotResolved
// ReSharper disable Mvc.TagHelperNotResolved
// ReSharper disable Mvc.ControllerNotResolved
// ReSharper disable RedundantAssignment
namespace ASP
{
    /// <summary>
    /// Strongly typed page over the SelectPractitioner model; Model, Html, Url, Session, Request
    /// and ViewBag all come from WebViewPage and its base types and refer to the request being
    /// rendered.
    /// </summary>
    public class _Page_Areas_Mobile_Views_Appointment_SelectPractitioner_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.SelectPractitioner>
    {
        public _Page_Areas_Mobile_Views_Appointment_SelectPractitioner_cshtml()
        {
        }
        /// <summary>
        /// Gives typed access to the running application object by casting
        /// Context.ApplicationInstance to global_asax; the cast throws InvalidCastException if that
        /// object is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page in one pass, in document order: setup values first, then the form.
        /// The form's using block spans every later section, including the ongoing-care dialog, so
        /// the closing form tag comes only after that dialog.
        /// </summary>
        public override void Execute()
        {

#line 1 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
  
    // Title casing below follows the culture of the thread handling the request, so the same
    // setting can come out differently under cultures with their own casing rules.
    TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;

    // ToLower comes first because ToTitleCase leaves words that are entirely upper case untouched:
    // PATIENT would stay PATIENT, while patient becomes Patient. A null DisplayClientDesc throws
    // NullReferenceException here, before anything is written.
    string clientDesc = textInfo.ToTitleCase(GlobalConfig.DisplayClientDesc.ToLower());
    var ClinicName = GlobalConfig.DisplayClinicName;
    var pracDesc = textInfo.ToTitleCase(GlobalConfig.DisplayPracDesc.ToLower());
    var multiLocation = GlobalConfig.MultiLocation;

#line default
#line hidden

            
            #line 13 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
  
    // True only with two or more linked accounts and no reschedule. ViewBag.IsReschedule may be
    // absent, and the ?? turns that null into false. This flag shows or hides the client step,
    // makes it rather than location the first active step, and is passed to script as a
    // multiple-clients flag.
    bool accountAssociated = ((Config)Session["Config"]).LinkedAccounts.Count > 1 && !(ViewBag.IsReschedule ?? false);
    bool switched = ViewBag.Switched ?? false;

    //Whether single option only?
    var singlePracOption = false;
    // Set only when practitioners, professions and locations each hold exactly one entry: counts
    // 1, 1, 1 give true, while 1, 2, 1 give false. The value reaches the browser through the
    // SinglePracOption hidden input.
    if (Model.Practitioners.Count == 1 && Model.Professions.Count == 1 && Model.Locations.Count == 1)
    {
        singlePracOption = true;
    }

    // The same list that decides accountAssociated; it is iterated later to write one row per
    // linked account in the client step.
    var clients = ((Config)Session["Config"]).LinkedAccounts;

    // This result affects only the ongoing-care dialog's layout. When it is false, the dialog body
    // gets the EnableJScrollPane class and a 300px height; when it is true, it gets neither.
    var scoped = new ClinicUtility().IsMobile(Request, Session);
    //Defaults
    var defPracId = Model.DefaultPractitioners.First().PractitionerID;
    var defProfId = Model.DefaultPractitioners.First().Professions.First().ProfessionID;
    var defLocId = Model.DefaultPractitioners.First().LocationID;

    // Reschedule mode here comes from the ReschedAppID session key, separately from
    // ViewBag.IsReschedule used for accountAssociated. When the key is present, the default
    // profession becomes the appointment type's profession instead of the default practitioner's.
    var isReschedule = false;
    if (Session["ReschedAppID"] != null)
    {
        defProfId = Model.AppTypeProfessionID;
        isReschedule = true;
    }
    // Two lookups that group radio options. dictLocsWithProfs maps a location item to the
    // profession items shown under it in the health-service step. dictProfsWithLocs maps a
    // profession item to the location items shown under it in the location step.
    Dictionary<SelectListItem, List<SelectListItem>> dictLocsWithProfs = new Dictionary<SelectListItem, List<SelectListItem>>();
    Dictionary<SelectListItem, List<SelectListItem>> dictProfsWithLocs = new Dictionary<SelectListItem, List<SelectListItem>>();
    // When BookingOrder is 1, professions form one unfiltered group under the first location, and
    // locations are grouped per profession from ProfsWithLocs. Any other value swaps these roles
    // and groups professions per location from LocsWithProfs. FirstOrDefault gives null for an
    // empty list, and Dictionary.Add throws ArgumentNullException for a null key, so the list used
    // for the single group must not be empty.
    if (GlobalConfig.BookingOrder == 1)
    {
        dictLocsWithProfs.Add(Model.Locations.FirstOrDefault(), Model.Professions);
        dictProfsWithLocs = Model.ProfsWithLocs;
    }
    else
    {
        dictLocsWithProfs = Model.LocsWithProfs;
        dictProfsWithLocs.Add(Model.Professions.FirstOrDefault(), Model.Locations);
    }

#line default
#line hidden
WriteLiteral("\r\n");


            
            #line 50 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
     // Everything up to the end of this using block sits inside one form that posts to the
     // SelectPractitioner action. Disposing the form object at the end of the block writes the
     // closing form tag.
     using (Html.BeginForm("SelectPractitioner"))
    {

#line default
#line hidden
// Greys out the heading text of steps that are not yet active; the headings below wrap their text
// in a span with this class when their step starts inactive.
WriteLiteral("    <style>\r\n        .accordionDisabled {\r\n            color: #DDD;\r\n        }\r\n    </sty" +
"le>\r\n");


            
            #line 54 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
               // The inline block below calls SelectPractitioner_init once the DOM is ready, so
               // whatever defines that function must already be loaded by then; this bundle is
               // written ahead of that block.
               Write(Scripts.Render("~/Scripts/SelectPractitioner"));

#line default
#line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

// The IDs are written bare, without quotes, so they become numeric script literals; for example, a
// default practitioner ID of 12 gives defaultid = 12;.
WriteLiteral(">\r\n        defaultid = ");

            
            #line 56 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
               Write(defPracId);

#line default
#line hidden
WriteLiteral(";\r\n        defaultprofid = ");

            
            #line 57 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                  Write(defProfId);

#line default
#line hidden
WriteLiteral(";\r\n        defaultlocid = ");

            
            #line 58 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                 Write(defLocId);

#line default
#line hidden
WriteLiteral(";\r\n        isReschedule = ");

            
            #line 59 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                  // Written as lowercase true or false because bool.ToString gives True or False,
                  // which script would read as undefined identifiers rather than booleans.
                  Write(isReschedule ? "true" : "false");

#line default
#line hidden
WriteLiteral(";\r\n\r\n        SelectPractitioner_Model_MultipleClients = ");

            
            #line 61 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                             // Uses the same lowercase form as isReschedule, but
                                             // its value comes from accountAssociated rather than
                                             // from the session-based reschedule check.
                                             Write(accountAssociated ? "true" : "false");

#line default
#line hidden
WriteLiteral(";\r\n        SelectPractitioner_Model_ClientDesc = \'");

            
            #line 62 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                          // The value sits inside single quotes, so script
                                          // receives the title-cased client description computed
                                          // at the top, not the raw setting.
                                          Write(clientDesc);

#line default
#line hidden
WriteLiteral("\';\r\n        SelectPractitioner_Model_DisplayPracDesc = \'");

            
            #line 63 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                               // Unlike the client description, this is the raw
                                               // DisplayPracDesc setting with its original casing.
                                               Write(GlobalConfig.DisplayPracDesc);

#line default
#line hidden
WriteLiteral("\';\r\n        SelectPractitioner_Model_ClientID = ");

            
            #line 64 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                      // ClientID is written bare as a numeric literal; it
                                      // identifies the account the model is booking for.
                                      Write(Model.ClientID);

#line default
#line hidden
WriteLiteral(";\r\n\r\n        SelectPractitioner_URL_Appointment_GetDefaultsForClient;\r\n        " +
"SelectPractitioner_URL_Appointment_FilterPractitioners = \'");

            
            #line 67 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                // No area is given here or for GetDefaultsForClient,
                                                // so these URLs keep the current request's area.
                                                // CannotMakeAppJSON and OngoingCare name the Mobile
                                                // area explicitly.
                                                Write(Url.Action("FilterPractitioners", "Appointment"));

#line default
#line hidden
WriteLiteral("\';\r\n        SelectPractitioner_URL_Appointment_CannotMakeAppJSON = \'");

            
            #line 68 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                               Write(Url.Action("CannotMakeAppJSON", "Appointment", new { area = "Mobile" }));

#line default
#line hidden
WriteLiteral("\';\r\n        SelectPractitioner_URL_Appointment_GetDefaultsForClient = \'");

            
            #line 69 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                     Write(Url.Action("GetDefaultsForClient", "Appointment"));

#line default
#line hidden
WriteLiteral("\';\r\n        SelectPractitioner_URL_Appointment_OngoingCare = \'");

            
            #line 70 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                             Write(Url.Action("OngoingCare", "Appointment", new { area = "Mobile" }));

#line default
#line hidden
// SelectPractitioner_init is deferred to DOM ready, so every variable assigned above already holds
// its value when the function runs.
WriteLiteral("\';\r\n\r\n        $(function () {\r\n            SelectPractitioner_init();\r\n        })\r" +
"\n    </script>\r\n");


WriteLiteral("    <fieldset>\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"SinglePracOption\"");

WriteLiteral(" name=\"SinglePracOption\"");

// The value comes from bool.ToString, so this field carries True or False with a capital letter,
// unlike the lowercase script flags above.
WriteAttribute("value", Tuple.Create(" value=\"", 3367), Tuple.Create("\"", 3405)

, Tuple.Create(Tuple.Create("", 3375), Tuple.Create<System.Object, System.Int32>(singlePracOption.ToString()
, 3375), false)
);

WriteLiteral(" />\r\n\r\n");


            
            #line 74 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
        
                // When the appointment type does not allow changes, a notice explains that the
                // practitioner cannot be changed online, gives the clinic name and phone, and
                // names the client being booked for.
                if (!Model.AllowAppTypeChange)
                {

#line default
#line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"InformationMobile\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"ThemeTextInfo\"");

WriteLiteral(" style=\"line-height: 1.3em;\"");

WriteLiteral(">Please Note</label>\r\n                <p>\r\n                    The ");

            
            #line 79 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                   // DisplayPracDesc is lowercased because it sits mid-sentence; a setting of
                   // Practitioner reads as "The practitioner for this type of appointment".
                   Write(GlobalConfig.DisplayPracDesc.ToLower());

#line default
#line hidden
WriteLiteral(" for this type of appointment cannot be changed online.\r\n                    If you" +
" wish to change the ");

            
            #line 80 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                             Write(GlobalConfig.DisplayPracDesc.ToLower());

#line default
#line hidden
WriteLiteral(" for this appointment,\r\n                    please contact ");

            
            #line 81 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                              Write(GlobalConfig.DisplayClinicName);

#line default
#line hidden
WriteLiteral(" on <b>");

            
            #line 81 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                                    // The phone number is written inside bold tags;
                                                                    // Write HTML-encodes both clinic values.
                                                                    Write(GlobalConfig.DisplayClinicPhone);

#line default
#line hidden
WriteLiteral("</b>.\r\n                </p>\r\n                <p");

WriteLiteral(" class=\"ThemeTextInfo\"");

WriteLiteral(" style=\"line-height:1.3em;\"");

WriteLiteral("><b>Additonal:</b> This appointment is being booked for ");

            
            #line 83 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                                // The client named here is the model's ClientName,
                                                                // which also round-trips in a hidden field below.
                                                                Write(Model.ClientName);

#line default
#line hidden
WriteLiteral(".</p>\r\n\r\n            </div>\r\n");


            
            #line 86 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                }

#line default
#line hidden
WriteLiteral("\r\n\r\n");


            
            #line 89 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
             // Shown for a reschedule with several linked accounts when changes are allowed. In
             // that case accountAssociated is false, so the client step is hidden, and the notice
             // above is not shown either. This note is then the only place the page names the
             // client.
             if (((Config)Session["Config"]).LinkedAccounts.Count > 1 && (ViewBag.IsReschedule ?? false) && Model.AllowAppTypeChange)
            {

#line default
#line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"InformationMobile\"");

WriteLiteral(">\r\n                <p");

WriteLiteral(" class=\"ThemeTextInfo\"");

WriteLiteral(" style=\"line-height:1.3em;\"");

WriteLiteral("><b>Note:</b> This appointment is being booked for ");

            
            #line 92 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                            Write(Model.ClientName);

#line default
#line hidden
WriteLiteral(".</p>\r\n            </div>\r\n");


            
            #line 94 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
            }

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");


            
            #line 96 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
   // These hidden fields carry model values back on post. The accordion radios post under their
   // own group names, rdbClientsGrp, rdbLocationGrp and rdbProfessionGrp, not under these property
   // names.
   Write(Html.HiddenFor(m => m.LocationID));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");


            
            #line 97 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
   Write(Html.HiddenFor(m => m.ClientID));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");


            
            #line 98 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
   Write(Html.HiddenFor(m => m.ClientName));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");


            
            #line 99 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
   Write(Html.HiddenFor(m => m.ProfessionID));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");


            
            #line 100 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
   // PractitionerIDs is given an explicit value made of every default practitioner's ID joined by
   // commas. IDs 4 and 9 give 4,9, and a single ID 4 gives just 4 with no comma.
   Write(Html.HiddenFor(m => m.PractitionerIDs, new { Value = string.Join(",", Model.DefaultPractitioners.Select(x => x.PractitionerID.ToString()).ToArray()) }));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");


            
            #line 101 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
   Write(Html.HiddenFor(m => m.AppTypeID));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");


            
            #line 102 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
   Write(Html.HiddenFor(m => m.AppTypeProfessionID));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");


            
            #line 103 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
   Write(Html.HiddenFor(m => m.ConditionHasNotChanged));

#line default
#line hidden
// These inputs have an id but no name, so browsers do not submit them with the form; they hold
// values only for the page itself. DefaultUsed starts as false.
WriteLiteral("\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"DefLocID\"");

WriteLiteral(" />\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"DefProfID\"");

WriteLiteral(" />\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"DefPracID\"");

WriteLiteral(" />\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"DefaultUsed\"");

WriteLiteral(" value=\"false\"");

// Starts hidden through display:none; nothing in this view makes it visible.
WriteLiteral(" />\r\n\r\n        <p");

WriteLiteral(" id=\"PDefaultsSelected\"");

WriteLiteral(" class=\"LongDescription LongDescriptionAccordion\"");

WriteLiteral(" style=\"margin-left: 2px; margin-top: 0px; margin-bottom: -10px !important; displa" +
"y:none;\"");

WriteLiteral(">\r\n            We\'ve selected options based on your last visit:\r\n        </p>\r\n\r\n " +
"       <div");

WriteLiteral(" id=\"AccordionHolder\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"AccordionSet\"");

WriteLiteral(" style=\"margin-left:10px;\"");

WriteLiteral(">\r\n                <div");

// Client step heading. Its circle starts active and current, and the section is shown only when
// accountAssociated is true, so whenever it is visible it is the first step.
WriteLiteral(" id=\"AccordionClients\"");

WriteLiteral(" class=\"AccordionSection ThemeText\"");

// A fixed margin followed by display:none when accountAssociated is false; a single linked account
// gives margin-left:-11px; display:none;.
WriteAttribute("style", Tuple.Create(" style=\"", 5673), Tuple.Create("\"", 5741)

, Tuple.Create(Tuple.Create("", 5681), Tuple.Create("margin-left:-11px;", 5681), true)

, Tuple.Create(Tuple.Create(" ", 5699), Tuple.Create<System.Object, System.Int32>((accountAssociated ? "" : "display:none;")
, 5700), false)
);

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"clientBar\"");

WriteLiteral(" class=\"progressBar outsideProgressBar beforeBar\"");

WriteLiteral("></div>\r\n                    <div");

WriteLiteral(" id=\"ClientsCircle\"");

WriteLiteral(" class=\"VerticalProgressCircleActive\"");

WriteLiteral("><div");

WriteLiteral(" class=\"VerticalProgressCircleCurrentWhite\"");

WriteLiteral("><div");

WriteLiteral(" class=\"VerticalProgressCircleCurrent\"");

WriteLiteral("></div></div></div>\r\n                    <div");

WriteLiteral(" id=\"clientBarAfter\"");

WriteLiteral(" class=\"progressBar outsideProgressBar afterBar\"");

WriteLiteral("></div>\r\n                    &nbsp;<div");

WriteLiteral(" class=\"AccordionHeadingText\"");

WriteLiteral(">");

            
            #line 113 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                                                // The heading text is the title-cased client
                                                                                // description from the top of the page, for example
                                                                                // Patient.
                                                                                Write(clientDesc);

#line default
#line hidden
WriteLiteral("</div>\r\n                    <span");

WriteLiteral(" id=\"ClientsChevron\"");

WriteLiteral(" class=\"glyphicon glyphicon-chevron-down\"");

WriteLiteral(" style=\"float: right; padding-right: 15px;\"");

WriteLiteral("></span>\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"ClientsList\"");

WriteLiteral(" class=\"AccordionSection form-group\"");

// The list follows the same hiding rule as its heading, so a single account or a reschedule hides
// the choice entirely.
WriteAttribute("style", Tuple.Create(" style=\"", 6452), Tuple.Create("\"", 6501)

, Tuple.Create(Tuple.Create("", 6460), Tuple.Create<System.Object, System.Int32>((accountAssociated ? "" : "display:none;")
, 6460), false)
);

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"clientsListBar\"");

WriteLiteral(" class=\"progressBar insideProgressBar\"");

WriteLiteral("></div>\r\n");


            
            #line 116 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                        // Writes one row per linked account. An account without AppointmentAccess
                        // gets a disabled radio with no name or value, so it can never be selected
                        // or posted, plus a grey label explaining that it has no online
                        // appointment access.
                        foreach (var client in clients)
                        {

#line default
#line hidden
WriteLiteral("                        <label");

WriteLiteral(" style=\"width:100%\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"panel panel-default panel-body\"");

WriteAttribute("style", Tuple.Create(" style=\"", 6798), Tuple.Create("\"", 6884)

, Tuple.Create(Tuple.Create("", 6806), Tuple.Create("margin-left:20px;", 6806), true)

, Tuple.Create(Tuple.Create(" ", 6823), Tuple.Create("margin-bottom:0px;", 6824), true)
, Tuple.Create(Tuple.Create(" ", 6842), Tuple.Create<System.Object, System.Int32>((accountAssociated ? "" : "display:none;")
, 6843), false)
);

WriteLiteral(">\r\n                                <table");

WriteLiteral(" cellpadding=\"0\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(">\r\n                                    <tr>\r\n                                        <t" +
"d");

WriteLiteral(" style=\"padding: 6px; padding-left: 0px;\"");

WriteLiteral(">\r\n");


            
            #line 123 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                             if (client.AppointmentAccess)
                                            {

#line default
#line hidden

            
            #line 125 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                           // Radio value is the ClientID, and the element ID is
                                           // "rdbClient" plus that ID so the label below can
                                           // target it. It is pre-checked only when the clients
                                           // step is hidden, meaning one account or a reschedule.
                                           // With several accounts only the model's client is
                                           // pre-checked then. When the step is visible, nothing
                                           // is pre-checked and the patient must choose.
                                           Write(Html.RadioButton("rdbClientsGrp", client.ClientID, (!accountAssociated && (clients.Count == 1 || client.ClientID == Model.ClientID)), new { id = "rdbClient" + client.ClientID, style = "position:inherit;" }));

#line default
#line hidden

            
            #line 126 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                            }
                                            else
                                            {

#line default
#line hidden
WriteLiteral("                                                <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" />\r\n");


            
            #line 130 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                            }

#line default
#line hidden
WriteLiteral("                                        </td>\r\n                                        " +
"<td");

WriteLiteral(" style=\"padding-left: 5px; width: 100%\"");

WriteLiteral(">\r\n");


            
            #line 133 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                             // The label is tied to the radio only for accounts
                                             // with access, so tapping the name selects that
                                             // account; for other accounts the name is plain grey
                                             // text.
                                             if (client.AppointmentAccess)
                                            {

#line default
#line hidden
WriteLiteral("                                                <label");

WriteAttribute("for", Tuple.Create(" for=\"", 8376), Tuple.Create("\"", 8410)
, Tuple.Create(Tuple.Create("", 8382), Tuple.Create<System.Object, System.Int32>("rdbClient" + client.ClientID
, 8382), false)
);

WriteLiteral(" style=\"font-weight:normal; font-size:20px; display:inline-block; margin-bottom: 7px" +
"; margin-top: 7px;\"");

WriteLiteral(">\r\n");

WriteLiteral("                                                    ");


            
            #line 135 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                    Write(client.Name);

#line default
#line hidden
WriteLiteral("\r\n                                                </label>\r\n");


            
            #line 137 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                            }
                                            else
                                            {

#line default
#line hidden
WriteLiteral("                                                <label");

WriteLiteral(" style=\"color: #BCBCBC; font-weight:normal; font-size:20px; display:inline-block; ma" +
"rgin-bottom: 7px; margin-top: 7px;\"");

WriteLiteral(">\r\n");

WriteLiteral("                                                    ");


            
            #line 140 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                    Write(client.Name);

#line default
#line hidden
WriteLiteral("\r\n                                                    (No appointment access online)\r\n" +
"                                                </label>\r\n");


            
            #line 143 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                            }

#line default
#line hidden
WriteLiteral("                                        </td>\r\n                                    </tr" +
">\r\n                                </table>\r\n                            </div>\r\n   " +
"                     </label>\r\n");


            
            #line 149 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                        }

#line default
#line hidden
WriteLiteral("                </div>\r\n\r\n                <div");

WriteLiteral(" id=\"AccordionLocation\"");

WriteLiteral(" class=\"AccordionSection ThemeText\"");

// The location step is shown only with two or more locations; with a single location there is
// nothing to choose, and the section is hidden.
WriteAttribute("style", Tuple.Create(" style=\"", 9537), Tuple.Create("\"", 9615)

, Tuple.Create(Tuple.Create("", 9545), Tuple.Create("margin-left:-11px;", 9545), true)

, Tuple.Create(Tuple.Create(" ", 9563), Tuple.Create<System.Object, System.Int32>((Model.Locations.Count > 1 ? "" : "display:none;")
, 9564), false)
);

WriteLiteral(">\r\n                    <hr");

WriteLiteral(" id=\"LocationHR\"");

WriteLiteral(" class=\"AccordionHR\"");

WriteLiteral(" />\r\n");


            
            #line 156 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                     // When the client step is visible, location is a later step, so its circle is
                     // inactive and its heading greyed. Otherwise location is the current step,
                     // drawn with the active circle and its nested current markers.
                     if (accountAssociated)
                    {

#line default
#line hidden
WriteLiteral("                        <div");

WriteLiteral(" id=\"locationBar\"");

WriteLiteral(" class=\"progressBar outsideProgressBar beforeBar\"");

WriteLiteral("></div>");

WriteLiteral("<div");

WriteLiteral(" id=\"LocationCircle\"");

WriteLiteral(" class=\"VerticalProgressCircleInactive\"");

WriteLiteral("></div>");

WriteLiteral("<div");

WriteLiteral(" id=\"locationBarAfter\"");

WriteLiteral(" class=\"progressBar outsideProgressBar afterBar\"");

WriteLiteral("></div>\r\n");

WriteLiteral("                        ");

WriteLiteral("&nbsp; <div class=\"AccordionHeadingText\"><span class=\"accordionDisabled\">Location</" +
"span></div>\r\n");


            
            #line 161 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                    }
                    else
                    {

#line default
#line hidden
WriteLiteral("                        <div");

WriteLiteral(" id=\"locationBar\"");

WriteLiteral(" class=\"progressBar outsideProgressBar beforeBar\"");

WriteLiteral("></div>");

WriteLiteral("<div");

WriteLiteral(" id=\"LocationCircle\"");

WriteLiteral(" class=\"VerticalProgressCircleActive\"");

WriteLiteral("><div");

WriteLiteral(" class=\"VerticalProgressCircleCurrentWhite\"");

WriteLiteral("><div");

WriteLiteral(" class=\"VerticalProgressCircleCurrent\"");

WriteLiteral("></div></div></div>");

WriteLiteral("<div");

WriteLiteral(" id=\"locationBarAfter\"");

WriteLiteral(" class=\"progressBar outsideProgressBar afterBar\"");

WriteLiteral("></div>\r\n");

WriteLiteral("                        ");

WriteLiteral("&nbsp; <div class=\"AccordionHeadingText\">Location</div>\r\n");


            
            #line 165 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                    }

#line default
#line hidden
WriteLiteral("                    <span");

WriteLiteral(" id=\"LocationChevron\"");

WriteLiteral(" class=\"glyphicon glyphicon-chevron-down\"");

WriteLiteral(" style=\"float: right; padding-right: 15px;\"");

WriteLiteral("></span>\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"LocationListList\"");

WriteAttribute("style", Tuple.Create(" style=\"", 10864), Tuple.Create("\"", 10923)

, Tuple.Create(Tuple.Create("", 10872), Tuple.Create<System.Object, System.Int32>((Model.Locations.Count > 1 ? "" : "display:none;")
, 10872), false)
);

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"locationListBar\"");

WriteLiteral(" class=\"progressBar insideProgressBar\"");

WriteLiteral("></div>\r\n                    <div");

WriteLiteral(" id=\"AccordionLocationOptions\"");

WriteLiteral(" class=\"AccordionSection form-group\"");

WriteAttribute("style", Tuple.Create(" style=\"", 11109), Tuple.Create("\"", 11168)

, Tuple.Create(Tuple.Create("", 11117), Tuple.Create<System.Object, System.Int32>((Model.Locations.Count > 1 ? "" : "display:none;")
, 11117), false)
);

WriteLiteral(">\r\n");


            
            #line 169 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                          
                            // Writes one div per key of dictProfsWithLocs, with id Profession plus
                            // the key's Value and class LocsInProf, holding the locations offered
                            // for that profession. Under BookingOrder 1 there is one such group
                            // per profession; otherwise a single group for the first profession
                            // holds every location.
                            foreach (var profession in dictProfsWithLocs)
                            {

#line default
#line hidden
WriteLiteral("                            <div");

WriteAttribute("id", Tuple.Create(" id=\"", 11339), Tuple.Create("\"", 11375)
, Tuple.Create(Tuple.Create("", 11344), Tuple.Create<System.Object, System.Int32>("Profession" + profession.Key.Value
, 11344), false)
);

WriteLiteral(" class=\"LocsInProf\"");

WriteLiteral(">\r\n");


            
            #line 172 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                
                                    foreach (var prof in profession.Value)
                                    {

#line default
#line hidden
WriteLiteral("                                    <label");

WriteLiteral(" style=\"width:100%\"");

WriteLiteral(" class=\"LocInProf\"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" class=\"panel panel-default panel-body\"");

WriteLiteral(" style=\"margin-left:20px; margin-bottom:0px;\"");

WriteLiteral(">\r\n                                            <table");

WriteLiteral(" cellpadding=\"0\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(">\r\n                                                <tr>\r\n                                    " +
"                <td");

WriteLiteral(" style=\"padding: 6px; padding-left: 0px;\"");

WriteLiteral(">\r\n");

WriteLiteral("                                                        ");


            
            #line 180 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                       // Every location radio shares the name
                                                       // rdbLocationGrp, so only one can be checked across
                                                       // all groups, while the id adds the group key to
                                                       // stay unique. Location 3 listed under professions 7
                                                       // and 8 gives rdbLocation3-7 and rdbLocation3-8.
                                                       Write(Html.RadioButton("rdbLocationGrp", prof.Value, new { id = "rdbLocation" + prof.Value + "-" + profession.Key.Value, style = "position:inherit" }));

#line default
#line hidden
WriteLiteral("\r\n                                                    </td>\r\n                                                    <td");

WriteLiteral(" style=\"padding-left: 5px; width: 100%\"");

WriteLiteral(">\r\n                                                        <label");

// The for attribute repeats the radio's id, so tapping a location's name checks the radio in the
// same group.
WriteAttribute("for", Tuple.Create(" for=\"", 12375), Tuple.Create("\"", 12432)
, Tuple.Create(Tuple.Create("", 12381), Tuple.Create<System.Object, System.Int32>("rdbLocation" + prof.Value + "-" + profession.Key.Value
, 12381), false)
);

WriteLiteral(" style=\"font-weight:normal; font-size:20px; display:inline;\"");

WriteLiteral(">");

            
            #line 181 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                                                                                                                             Write(prof.Text);

#line default
#line hidden
WriteLiteral("</label>\r\n                                                    </td>\r\n                                                </tr>\r\n" +
"                                            </table>\r\n                                        </div>\r\n                                    </label>\r\n");


            
            #line 187 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                    }

#line default
#line hidden
WriteLiteral("                            </div>\r\n");


            
            #line 189 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                            }

#line default
#line hidden
WriteLiteral("                    </div>\r\n                </div>\r\n\r\n                <div");

WriteLiteral(" id=\"AccordionHealthService\"");

WriteLiteral(" class=\"AccordionSection ThemeText\"");

// Unlike the location heading, this heading has no hiding rule and is always written.
WriteLiteral(" style=\"margin-left:-11px;\"");

WriteLiteral(">\r\n                    <hr");

WriteLiteral(" id=\"HealthServiceHR\"");

WriteLiteral(" class=\"AccordionHR\"");

WriteLiteral(" />\r\n");


            
            #line 195 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                     // Health service is a later step whenever the location or client step comes
                     // before it, which gives it an inactive circle and a greyed heading. With one
                     // location and no client step, it starts as the current step.
                     if (Model.Locations.Count > 1 || accountAssociated)
                    {

#line default
#line hidden
WriteLiteral("                        <div");

WriteLiteral(" id=\"healthServiceBar\"");

WriteLiteral(" class=\"progressBar outsideProgressBar beforeBar\"");

WriteLiteral("></div>");

WriteLiteral("<div");

WriteLiteral(" id=\"HealthServiceCircle\"");

WriteLiteral(" class=\"VerticalProgressCircleInactive\"");

WriteLiteral("></div>");

WriteLiteral("<div");

WriteLiteral(" id=\"healthServiceBarAfter\"");

WriteLiteral(" class=\"progressBar outsideProgressBar afterBar\"");

WriteLiteral("></div>\r\n");

WriteLiteral("                        ");

WriteLiteral("&nbsp; <div class=\"AccordionHeadingText\"><span class=\"accordionDisabled\">Health" +
" Service</span></div>\r\n");


            
            #line 200 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                    }
                    else
                    {

#line default
#line hidden
WriteLiteral("                        <div");

WriteLiteral(" id=\"healthServiceBar\"");

WriteLiteral(" class=\"progressBar outsideProgressBar beforeBar\"");

WriteLiteral("></div>");

WriteLiteral("<div");

WriteLiteral(" id=\"HealthServiceCircle\"");

WriteLiteral(" class=\"VerticalProgressCircleActive\"");

WriteLiteral("><div");

WriteLiteral(" class=\"VerticalProgressCircleCurrentWhite\"");

WriteLiteral("><div");

WriteLiteral(" class=\"VerticalProgressCircleCurrent\"");

WriteLiteral("></div></div></div>");

WriteLiteral("<div");

WriteLiteral(" id=\"healthServiceBarAfter\"");

WriteLiteral(" class=\"progressBar outsideProgressBar afterBar\"");

WriteLiteral("></div>\r\n");

WriteLiteral("                        ");

WriteLiteral("&nbsp; <div class=\"AccordionHeadingText\">Health Service</div>\r\n");


            
            #line 204 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                    }

#line default
#line hidden
WriteLiteral("                    <span");

WriteLiteral(" id=\"HealthServiceChevron\"");

WriteLiteral(" class=\"glyphicon glyphicon-chevron-down\"");

WriteLiteral(" style=\"float: right; padding-right: 15px;\"");

WriteLiteral("></span>\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"HealthServiceListList\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"healthServiceListBar\"");

WriteLiteral(" class=\"progressBar insideProgressBar\"");

WriteLiteral("></div>\r\n                    <div");

WriteLiteral(" id=\"AccordionProfessionOptions\"");

WriteLiteral(" class=\"AccordionSection form-group\"");

// The options are hidden when there is only one profession, though the heading above stays
// visible.
WriteAttribute("style", Tuple.Create(" style=\"", 14564), Tuple.Create("\"", 14625)

, Tuple.Create(Tuple.Create("", 14572), Tuple.Create<System.Object, System.Int32>((Model.Professions.Count > 1 ? "" : "display:none;")
, 14572), false)
);

WriteLiteral(">\r\n");


            
            #line 207 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                        
                            // Mirrors the location groups: one div per location key, with id
                            // Location plus the key's Value and class ProfsInLoc, holding the
                            // professions offered at that location.
                            foreach (KeyValuePair<SelectListItem, List<SelectListItem>> location in dictLocsWithProfs)
                            {

#line default
#line hidden
WriteLiteral("                            <div");

WriteAttribute("id", Tuple.Create(" id=\"", 14796), Tuple.Create("\"", 14830)
, Tuple.Create(Tuple.Create("", 14801), Tuple.Create<System.Object, System.Int32>("Location" + location.Key.Value
, 14801), false)
);

WriteLiteral(" class=\"ProfsInLoc\"");

WriteLiteral(">\r\n");


            
            #line 209 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"

                                foreach (SelectListItem act in location.Value)
                                {

#line default
#line hidden
WriteLiteral("                                    <label");

WriteLiteral(" style=\"width:100%\"");

WriteLiteral(" class=\"ProfInLoc\"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" class=\"panel panel-default panel-body\"");

WriteLiteral(" style=\"margin-left:20px; margin-bottom:0px;\"");

WriteLiteral(">\r\n                                            <table");

WriteLiteral(" cellpadding=\"0\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(">\r\n                                                <tr>\r\n                                    " +
"                <td");

WriteLiteral(" style=\"padding: 6px; padding-left: 0px;\"");

WriteLiteral(">\r\n");

WriteLiteral("                                                        ");


            
            #line 217 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                       // All profession radios share rdbProfessionGrp, and
                                                       // each id pairs the profession with its group's
                                                       // location. Profession 7 under location 3 gives
                                                       // rdbProfession7-3, which the label's for attribute
                                                       // repeats.
                                                       Write(Html.RadioButton("rdbProfessionGrp", act.Value, new { id = "rdbProfession" + act.Value + "-" + location.Key.Value, style = "position:inherit" }));

#line default
#line hidden
WriteLiteral("\r\n                                                    </td>\r\n                                                    <td");

WriteLiteral(" style=\"padding-left: 5px; width: 100%\"");

WriteLiteral(">\r\n                                                        <label");

WriteAttribute("for", Tuple.Create(" for=\"", 15834), Tuple.Create("\"", 15893)
, Tuple.Create(Tuple.Create("", 15840), Tuple.Create<System.Object, System.Int32>("rdbProfession" + act.Value + "-" + location.Key.Value
, 15840), false)
);

WriteLiteral(" style=\"font-weight:normal; font-size:20px; display:inline-block; margin-bottom: 7px" +
"; margin-top: 7px;\"");

WriteLiteral(">");

            
            #line 218 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                                                                                                                                                              Write(act.Text);

#line default
#line hidden
WriteLiteral("</label>\r\n                                                    </td>\r\n                                                </tr>\r\n" +
"                                            </table>\r\n                                        </div>\r\n                                    </label>\r\n");


            
            #line 224 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                }

#line default
#line hidden
WriteLiteral("                            </div>\r\n");


            
            #line 226 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                            }

#line default
#line hidden
WriteLiteral("                    </div>\r\n                </div>\r\n                <div");

// The practitioner and appointment-type steps always start inactive with greyed headings; the
// practitioner heading uses the raw DisplayPracDesc as its label.
WriteLiteral(" id=\"AccordionPractitioner\"");

WriteLiteral(" class=\"AccordionSection ThemeText\"");

WriteLiteral(" style=\"margin-left:-11px;\"");

WriteLiteral(">\r\n                    <hr");

WriteLiteral(" class=\"AccordionHR\"");

WriteLiteral(" />\r\n                    <div");

WriteLiteral(" id=\"practitionerBar\"");

WriteLiteral(" class=\"progressBar outsideProgressBar beforeBar\"");

WriteLiteral("></div><div");

WriteLiteral(" id=\"PractitionerCircle\"");

WriteLiteral(" class=\"VerticalProgressCircleInactive\"");

WriteLiteral("></div><div");

WriteLiteral(" id=\"practitionerBarAfter\"");

WriteLiteral(" class=\"progressBar outsideProgressBar afterBar\"");

WriteLiteral("></div>\r\n                    &nbsp; <div");

WriteLiteral(" class=\"AccordionHeadingText\"");

WriteLiteral("><span");

WriteLiteral(" class=\"accordionDisabled\"");

WriteLiteral(">");

            
            #line 234 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                                            Write(GlobalConfig.DisplayPracDesc);

#line default
#line hidden
WriteLiteral("</span></div>\r\n                    <span");

WriteLiteral(" id=\"PractitionerChevron\"");

WriteLiteral(" class=\"glyphicon glyphicon-chevron-down\"");

WriteLiteral(" style=\"float: right; padding-right: 15px;\"");

WriteLiteral("></span>\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"PractitionerListList\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"practitionerListBar\"");

WriteLiteral(" class=\"progressBar insideProgressBar\"");

WriteLiteral("></div>\r\n                    <div");

// PractitionerList and AppTypesList are written empty; this view adds no entries to either of
// them.
WriteLiteral(" id=\"PractitionerList\"");

WriteLiteral(" class=\"AccordionSection\"");

WriteLiteral(">\r\n\r\n                    </div>\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"AccordionAppointmentType\"");

WriteLiteral(" class=\"AccordionSection ThemeText\"");

WriteLiteral(" style=\"margin-left:-11px;\"");

WriteLiteral(">\r\n                    <hr");

WriteLiteral(" class=\"AccordionHR\"");

WriteLiteral(" />\r\n                    <div");

WriteLiteral(" id=\"appTypeBar\"");

WriteLiteral(" class=\"progressBar outsideProgressBar beforeBar\"");

WriteLiteral("></div><div");

WriteLiteral(" id=\"AppointmentTypeCircle\"");

WriteLiteral(" class=\"VerticalProgressCircleInactive\"");

WriteLiteral("></div><div");

WriteLiteral(" id=\"appTypeBarAfter\"");

WriteLiteral(" class=\"progressBar outsideProgressBar afterBar\"");

WriteLiteral("></div>\r\n                    &nbsp; <div");

WriteLiteral(" class=\"AccordionHeadingText\"");

WriteLiteral("><span");

WriteLiteral(" class=\"accordionDisabled\"");

WriteLiteral(">Appointment Type</span></div>\r\n                    <span");

WriteLiteral(" id=\"AppointmentTypeChevron\"");

WriteLiteral(" class=\"glyphicon glyphicon-chevron-down\"");

WriteLiteral(" style=\"float: right; padding-right: 15px;\"");

WriteLiteral("></span>\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"AppTypesList\"");

WriteLiteral(" class=\"AccordionSection\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </fieldset>\r" +
"\n");

// The confirmation dialog starts hidden and still sits inside the form; its body text is the
// model's OngoingCareText, HTML-encoded by Write.
WriteLiteral("    <div");

WriteLiteral(" id=\"OngoingCare\"");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" class=\"modal-title\"");

WriteLiteral(">Please confirm</h3>\r\n        <div");

// Both this attribute and the style after it come out empty when the mobile check is true, leaving
// the body at its natural height with no scroll-pane class.
WriteAttribute("class", Tuple.Create(" class=\"", 18422), Tuple.Create("\"", 18469)

, Tuple.Create(Tuple.Create("", 18430), Tuple.Create<System.Object, System.Int32>((!scoped ? "EnableJScrollPane" : "")
, 18430), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 18470), Tuple.Create("\"", 18513)

, Tuple.Create(Tuple.Create("", 18478), Tuple.Create<System.Object, System.Int32>((!scoped ? "height: 300px" : "")
, 18478), false)
);

WriteLiteral(">\r\n            <p");

WriteLiteral(" id=\"OngoingCareText\"");

WriteLiteral(">");

            
            #line 265 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
                                                   Write(Model.OngoingCareText);

#line default
#line hidden
WriteLiteral("</p>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n            <button");

// Both buttons are of type button, so pressing them does not submit the enclosing form; any action
// they take has to come from script.
WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"ThemeButton ui-button ui-widget ui-state-default ui-corner-all btn btn-pri" +
"mary btn-lg btn-block\"");

WriteLiteral(" id=\"ConfirmMessageButton\"");

WriteLiteral(">Confirm Message</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"ThemeButton ui-button ui-widget ui-state-default ui-corner-all btn btn-pri" +
"mary btn-lg btn-block\"");

WriteLiteral(" id=\"DoNotConfirm\"");

WriteLiteral(">Do Not Confirm</button>\r\n        </div>\r\n    </div>\r\n");


            
            #line 272 "..\..\Areas\Mobile\Views\Appointment\SelectPractitioner.cshtml"
    }

#line default
#line hidden

        }
    }
}
#pragma warning restore 1591
// ReSharper restore Mvc.TagHelperNotResolved
// ReSharper restore Mvc.ControllerNotResolved
// ReSharper restore Mvc.ViewNotResolved
