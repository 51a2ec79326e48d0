/*
 * Renders the mobile "book now" step where a guest picks a practitioner, as a form that posts back
 * to the SelectPractitioner action. Execute first reads display wording, the clinic phone and a
 * mobile flag from GlobalConfig, ViewBag and ClinicUtility. It then emits a script that stores
 * default IDs and BookNow endpoint URLs in JavaScript globals and calls
 * SelectPractitionerGuest_init once the DOM is ready. The rest of the markup is an accordion of
 * steps (existing client, location, health service, practitioner, appointment type) whose lists
 * start empty, plus hidden fields that carry model state back in the post. A hidden confirmation
 * dialog shows the model's ongoing-care text.
 */
#pragma warning disable 1591

namespace ASP
{
    using BookingGateway;
    
    #line 1 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
    using BookingGateway.Utilities;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
    using BookingGateway.Models;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
    
    #line default
    #line hidden
    
    /// <summary>
    /// Strongly typed view over BookNowSelectPractitioner, so Model is that type and the HtmlHelper
    /// lambdas such as m =&gt; m.LocationID are checked against its properties.
    /// </summary>
    public class _Page_Areas_Mobile_Views_BookNow_SelectPractitioner_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.BookNowSelectPractitioner>
    {
public _Page_Areas_Mobile_Views_BookNow_SelectPractitioner_cshtml()
        {
        }
        /// <summary>
        /// Returns the running HttpApplication cast to global_asax; the cast throws
        /// InvalidCastException if the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page in document order; each Write HTML-encodes its value, while
        /// WriteLiteral emits markup as it stands.
        /// </summary>
        public override void Execute()
        {
            
            #line 5 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
             
            // Uses the request thread's current culture, so title-casing below follows that
            // culture's casing rules.
            System.Globalization.TextInfo ti = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
            // Lower-cases before title-casing because ToTitleCase leaves all-capital words
            // untouched as acronyms; e.g. "PATIENT" becomes "patient" and then "Patient", whereas
            // "PATIENT" alone would stay "PATIENT".
            var AppointmentGuest_Model_DisplayClientDesc = ti.ToTitleCase(GlobalConfig.DisplayClientDesc.ToLower());
            // Clinic name is used exactly as configured, with no case change.
            var AppointmentGuest_Model_DisplayClinicName = GlobalConfig.DisplayClinicName;
            // Same lower-then-title-case treatment as the client wording; the notice below
            // lower-cases it again for use mid-sentence.
            var AppointmentGuest_Model_DisplayPractDesc = ti.ToTitleCase(GlobalConfig.DisplayPracDesc.ToLower());
            bool AppointmentGuest_Model_EnableMultiLocation = GlobalConfig.MultiLocation;
            
            
            #line default
            #line hidden
            
            #line 12 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
  
            // ViewBag is dynamic, so a missing Switched entry is null and the ?? falls back to
            // false.
            System.Boolean AppointmentGuest_Model_Switched = ViewBag.Switched ?? false;
            var AppointmentGuest_Model_PracticeNumber = GlobalConfig.DisplayClinicPhone;
            // Computed once and reused for three layout choices: the LocationList left offset, the
            // dialog's scroll-pane class and the dialog's fixed height.
            bool AppointmentGuest_Model_IsMobile = new ClinicUtility().IsMobile(Request, Session);

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 18 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
      
            // Everything up to the closing brace sits inside this form; disposing it at the end of
            // the using block writes the closing form tag, so all hidden fields and radio buttons
            // below are posted to SelectPractitioner.
            using (Html.BeginForm("SelectPractitioner"))
            {

            
            #line default
            #line hidden
// Grey text for accordion headings that are not yet available; the markup below wraps such
// headings in spans with this class.
WriteLiteral("    <style>\r\n        .accordionDisabled {\r\n            color: #DDD;\r\n        }" +
"\r\n    </style>\r\n");

            
            #line 23 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
// The bundle is rendered before the inline script so that SelectPractitionerGuest_init is defined
// by the time the DOM-ready handler calls it.
Write(Scripts.Render("~/Scripts/SelectPractitionerGuest"));

            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

// Opens the inline script that assigns page-level JavaScript globals; these must all be set before
// the ready handler at the end of the script runs init.
WriteLiteral(">\r\n        defaultid = \'");

            
            #line 25 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                // Takes the first default practitioner; DefaultPractitioners must hold at least
                // one entry, otherwise First throws InvalidOperationException and the page fails
                // to render.
                Write(Model.DefaultPractitioners.First().PractitionerID);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        defaultprofid = \'");

            
            #line 26 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                    // Also requires that first practitioner to have at least one profession; an
                    // empty Professions list throws the same way.
                    Write(Model.DefaultPractitioners.First().Professions.First().ProfessionID);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        AppointmentGuest_Model_DisplayPracDesc = \'");

            
            #line 27 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                            // Passes the configured practitioner wording
                                            // unchanged, not the title-cased local copy, so the
                                            // script gets the text exactly as configured.
                                            Write(GlobalConfig.DisplayPracDesc);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n\r\n        AppointmentGuest_URL_BookNow_FilterLocations = \'");

            
            #line 29 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                                  // Each Url.Action pins area to "Mobile", so these
                                                  // URLs target the BookNow controller in the mobile
                                                  // area whatever area routed this request.
                                                  Write(Url.Action("FilterLocations", "BookNow", new { area = "Mobile" }));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        AppointmentGuest_URL_BookNow_FilterPractitioners = \'");

            
            #line 30 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                                        Write(Url.Action("FilterPractitioners", "BookNow", new { area = "Mobile" }));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        AppointmentGuest_URL_BookNow_CannotMakeAppJSON = \'");

            
            #line 31 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                                           Write(Url.Action("CannotMakeAppJSON", "BookNow", new { area = "Mobile" }));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        AppointmentGuest_URL_BookNow_OngoingCare = \'");

            
            #line 32 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                                Write(Url.Action("OngoingCare", "BookNow", new { area = "Mobile" }));

            
            #line default
            #line hidden
// The jQuery ready callback runs after the whole document is parsed, so init can find the
// accordion elements written later in this method.
WriteLiteral(@"';

        $(function () {
            SelectPractitionerGuest_init();
        })
    </script>
    <fieldset>
");

            
            #line 36 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
          
            // The notice appears only when the appointment type may not be changed, telling the
            // guest to phone the clinic instead.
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

            
            #line 49 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                   // Example: configured "PHYSIOTHERAPIST" is title-cased to "Physiotherapist" and
                   // lower-cased here to "physiotherapist" for the middle of the sentence.
                   Write(AppointmentGuest_Model_DisplayPractDesc.ToLower());

            
            #line default
            #line hidden
WriteLiteral(" for this type of appointment cannot be changed online.\r\n                    If you w" +
"ish to change the ");

            
            #line 50 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                Write(AppointmentGuest_Model_DisplayPractDesc.ToLower());

            
            #line default
            #line hidden
WriteLiteral(" for this appointment, please contact ");

            
            #line 50 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                                                              Write(AppointmentGuest_Model_DisplayClinicName);

            
            #line default
            #line hidden
WriteLiteral(" on <b>");

            
            #line 50 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                                                                                      // The phone number comes from
                                                                                                      // GlobalConfig.DisplayClinicPhone and is shown in
                                                                                                      // bold.
                                                                                                      Write(AppointmentGuest_Model_PracticeNumber);

            
            #line default
            #line hidden
WriteLiteral("</b>.\r\n                </p>\r\n            </div>\r\n");

            
            #line 53 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
        
            }
        

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 55 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
   // Hidden fields round-trip model values in the post; HiddenFor names each input after its
   // property so the model binder can fill the same property on submit.
   Write(Html.HiddenFor(m => m.LocationID));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 56 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
   Write(Html.HiddenFor(m => m.ProfessionID));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 57 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
   // Passes a Value attribute built from the joined IDs of every default practitioner; e.g. IDs 4
   // and 9 give "4,9", and a single practitioner gives just its ID with no comma.
   Write(Html.HiddenFor(m => m.PractitionerIDs, new { @Value = String.Join(",", Model.DefaultPractitioners.Select(x => x.PractitionerID.ToString()).ToArray()) }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 58 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
   Write(Html.HiddenFor(m => m.AppTypeID));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 59 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
   Write(Html.HiddenFor(m => m.AppTypeProfessionID));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 60 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
   Write(Html.HiddenFor(m => m.ConditionHasNotChanged));

            
            #line default
            #line hidden
WriteLiteral(@"

        <div id=""AccordionHolder"">
            <div id=""AccordionSet"" style=""margin-left:10px;"">
                <div id=""AccordionExisting"" class=""AccordionSection ThemeText"" style=""margin-left:-11px;"">

                    <div id=""existingBar"" class=""progressBar outsideProgressBar  beforeBar""></div>
                    <div id=""ExistingCircle"" class=""VerticalProgressCircleActive""><div class=""VerticalProgressCircleCurrentWhite""><div class=""VerticalProgressCircleCurrent""></div></div></div>&nbsp;<div class=""AccordionHeadingText"" style=""display:inline-block; width: 78%;"">Have you seen us before?</div>
                    <span id=""ExistingChevron"" class=""glyphicon glyphicon-chevron-down"" style=""float: right; padding-right: 15px;""></span>
                    <div id=""existingBarAfter"" class=""progressBar outsideProgressBar  afterBar""></div>
                </div>
                <div id=""ExistingList"" class=""AccordionSection form-group"">
                    <div id=""existingListBar"" class=""progressBar insideProgressBar""></div>
                    <label style=""width:100%"">
                        <div class=""panel panel-default panel-body"" style=""margin-left:20px; margin-bottom:0px;"">
                            <table cellpadding=""0"" cellspacing=""0"">
                                <tr>
                                    <td style=""padding: 6px; padding-left: 0px;"">
");

WriteLiteral("                                        ");

            
            #line 93 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                   // Both radio buttons bind to ExistingClient under one input
                                   // name, so only one can be selected; "true" and "false" are the
                                   // posted values the binder turns back into the property.
                                   Write(Html.RadioButtonFor(m => m.ExistingClient, "true", new { id = "rdbExistingTrue", style = "position:inherit;", @class = "g-existing-client" }));

            
            #line default
            #line hidden
// The label's for attribute points at the rdbExistingTrue id set on the radio button above, so
// tapping the text selects that button.
WriteLiteral(@"
                                    </td>
                                    <td style=""padding-left: 5px; width: 100%"">
                                        <label for=""rdbExistingTrue"" style=""font-weight:normal; font-size:20px; display:inline;"">Yes, I am an existing ");

            
            #line 96 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                                                                                                                         Write(AppointmentGuest_Model_DisplayClientDesc.ToLower());

            
            #line default
            #line hidden
WriteLiteral(@"</label>
                                    </td>
                                </tr>
                            </table>
                        </div>
                    </label>
                    <label style=""width:100%"">
                        <div class=""panel panel-default panel-body"" style=""margin-left:20px; margin-bottom:0px;"">
                            <table cellpadding=""0"" cellspacing=""0"">
                                <tr>
                                    <td style=""padding: 6px; padding-left: 0px;"">
");

WriteLiteral("                                        ");

            
            #line 112 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                   // The "false" choice for a new client; its id matches the
                                   // label's for attribute just below.
                                   Write(Html.RadioButtonFor(m => m.ExistingClient, "false", new { id = "rdbExistingFalse", style = "position:inherit;", @class = "g-new-client" }));

            
            #line default
            #line hidden
WriteLiteral(@"
                                    </td>
                                    <td style=""padding-left: 5px; width: 100%"">
                                        <label for=""rdbExistingFalse"" style=""font-weight:normal; font-size:20px; display:inline;"">No, I am a new ");

            
            #line 115 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                                                                                                                       Write(AppointmentGuest_Model_DisplayClientDesc.ToLower());

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                                    </td>\r\n                                </" +
"tr>\r\n                            </table>\r\n                        </div>\r\n                " +
"    </label>\r\n                </div>\r\n\r\n                <div id=\"AccordionLoca" +
"tion\" class=\"AccordionSection ThemeText\"");

// Hides the whole location heading when there is at most one location; e.g. Count 1 gives
// "margin-left:-11px; display:none;", while Count 3 leaves only the margin.
WriteAttribute("style", Tuple.Create(" style=\"", 5926), Tuple.Create("\"", 6004)
            
            #line 125 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
, Tuple.Create(Tuple.Create("", 5934), Tuple.Create("margin-left:-11px;", 5934), true)
, Tuple.Create(Tuple.Create(" ", 5952), Tuple.Create
(
#line 125 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                   (Model.Locations.Count > 1 ? "" : "display:none;")

#line default
#line hidden
, 5953), false)
);

// The location step starts with an inactive circle and greyed heading; its list container is
// written empty.
WriteLiteral(@">
                    <div id=""locationBar"" class=""progressBar outsideProgressBar  beforeBar""></div>
                    <hr id=""LocationHR"" class=""AccordionHR"" />
                    <div id=""LocationCircle"" class=""VerticalProgressCircleInactive""></div>
                    <div id=""locationBarAfter"" class=""progressBar outsideProgressBar  afterBar""></div>
                    &nbsp; <div class=""AccordionHeadingText""><span class=""accordionDisabled"">Location</span></div>
                    <span id=""LocationChevron"" class=""glyphicon glyphicon-chevron-down"" style=""float: right; padding-right: 15px;""></span>
                </div>
                <div id=""LocationListList"">
                    <div id=""locationListBar"" class=""progressBar insideProgressBar""></div>
                    <div id=""LocationList""");

// Shifts the location list 8px to the right only on non-mobile layouts; on mobile the expression
// yields an empty string.
WriteAttribute("style", Tuple.Create(" style=\"", 6827), Tuple.Create("\"", 6866)
            
            #line 137 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
, Tuple.Create(Tuple.Create("", 6835), Tuple.Create<System.Object, System.Int32>(!AppointmentGuest_Model_IsMobile ? "left: 8px" : ""
            
            #line default
            #line hidden
, 6835), false)
);

WriteLiteral(@">
                    </div>
                </div>

                <div id=""AccordionHealthService"" class=""AccordionSection ThemeText"" style=""margin-left:-11px;"">
                    <div id=""healthServiceBar"" class=""progressBar outsideProgressBar beforeBar""></div>
                    <hr id=""HealthServiceHR"" class=""AccordionHR"" />
");

            
            #line 143 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                    // Uses the same test as the location heading: with several locations the
                    // health service step starts inactive and greyed, since a location comes
                    // first; with one or none it starts as the current step.
                    if (Model.Locations.Count > 1)
                    {
                        
            
            #line default
            #line hidden
WriteLiteral("                        <div id=\"HealthServiceCircle\" class=\"VerticalProgressCirc" +
"leInactive\"></div>\r\n");

WriteLiteral("                        ");

WriteLiteral("&nbsp; <div class=\"AccordionHeadingText\"><span class=\"accordionDisabled\">Health Se" +
"rvice</span></div>\r\n");

            
            #line 146 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                    }
                    else
                    {
                        
            
            #line default
            #line hidden
// Active variant: the nested Current circles mark this as the current step, and the heading is
// written without the accordionDisabled span.
WriteLiteral("                        <div id=\"HealthServiceCircle\" class=\"VerticalProgressCircl" +
"eActive\"><div class=\"VerticalProgressCircleCurrentWhite\"><div class=\"Vertica" +
"lProgressCircleCurrent\"></div></div></div>\r\n");

WriteLiteral("                        ");

WriteLiteral("&nbsp; <div class=\"AccordionHeadingText\">Health Service</div>\r\n");

            
            #line 151 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                    }
                

            
            #line default
            #line hidden
// ProfessionList, PractitionerList and AppTypesList are all rendered empty.
WriteLiteral(@"                    <div id=""healthServiceBarAfter"" class=""progressBar outsideProgressBar afterBar""></div>
                    <span id=""HealthServiceChevron"" class=""glyphicon glyphicon-chevron-down"" style=""float: right; padding-right: 15px;""></span>
                </div>
                <div id=""ProfessionListList"">
                    <div id=""healthServiceListBar"" class=""progressBar insideProgressBar""></div>
                    <div id=""ProfessionList"">
                    </div>
                </div>

                <div id=""AccordionPractitioner"" class=""AccordionSection ThemeText"" style=""margin-left:-11px;"">
                    <div id=""practitionerBar"" class=""progressBar outsideProgressBar beforeBar""></div>
                    <hr class=""AccordionHR"" />
                    <div id=""PractitionerCircle"" class=""VerticalProgressCircleInactive""></div>
                    <div id=""practitionerBarAfter"" class=""progressBar outsideProgressBar afterBar""></div>
                    &nbsp; <div class=""AccordionHeadingText""><span class=""accordionDisabled"">");

            
            #line 172 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                                                                                         // Heading text for the practitioner step uses the
                                                                                         // configured wording unchanged, inside a greyed
                                                                                         // span.
                                                                                         Write(GlobalConfig.DisplayPracDesc);

            
            #line default
            #line hidden
WriteLiteral(@"</span></div>
                    <span id=""PractitionerChevron"" class=""glyphicon glyphicon-chevron-down"" style=""float: right; padding-right: 15px;""></span>
                </div>
                <div id=""PractitionerListList"">
                    <div id=""practitionerListBar"" class=""progressBar insideProgressBar""></div>
                    <div id=""PractitionerList"" class=""AccordionSection"">
                    </div>
                </div>

                <div id=""AccordionAppointmentType"" class=""AccordionSection ThemeText"" style=""margin-left:-11px;"">
                    <div id=""appTypeBar"" class=""progressBar outsideProgressBar beforeBar""></div>
                    <hr class=""AccordionHR"" />
                    <div id=""AppointmentTypeCircle"" class=""VerticalProgressCircleInactive""></div>
                    <div id=""appTypeBarAfter"" class=""progressBar outsideProgressBar afterBar""></div>
                    &nbsp; <div class=""AccordionHeadingText""><span class=""accordionDisabled"">Appointment Type</span></div>
                    <span id=""AppointmentTypeChevron"" class=""glyphicon glyphicon-chevron-down"" style=""float: right; padding-right: 15px;""></span>
                </div>
                <div id=""AppTypesList"" class=""AccordionSection"">
                </div>
            </div>
        </div>
    </fieldset>
");

// The confirmation dialog starts hidden with display:none.
WriteLiteral(@"    <div id=""OngoingCare"" class=""Dialog"" style=""display:none;"">
        <h3 class=""modal-title"">Please confirm</h3>
        <div class=""");

            
            #line 209 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                 // Non-mobile layouts get the EnableJScrollPane class and a fixed 300px height
                 // below; mobile gets neither, so the text box sizes to its content.
                 Write(AppointmentGuest_Model_IsMobile ? "" : "EnableJScrollPane");

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteAttribute("style", Tuple.Create(" style=\"", 10549), Tuple.Create("\"", 10592)
            
            #line 209 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
, Tuple.Create(Tuple.Create("", 10557), Tuple.Create<System.Object, System.Int32>(!AppointmentGuest_Model_IsMobile ? "height: 300px" : ""
            
            #line default
            #line hidden
, 10557), false)
);

WriteLiteral(">\r\n            <p");

WriteLiteral(" id=\"OngoingCareText\"");

WriteLiteral(">");

            
            #line 210 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
                    // The ongoing-care text is HTML-encoded by Write, so any markup in it shows as
                    // literal text rather than tags.
                    Write(Model.OngoingCareText);

            
            #line default
            #line hidden
// The two buttons are plain type="button" elements, so pressing them does not submit the
// surrounding form; their ids are the handles for page script.
WriteLiteral(@"</p>
        </div>
        <div class=""modal-footer"">
            <button type=""button"" class=""ThemeButton ui-button ui-widget ui-state-default ui-corner-all btn btn-primary btn-lg btn-block"" id=""ConfirmMessageButton"">Confirm Message</button>
            <button type=""button"" class=""ThemeButton ui-button ui-widget ui-state-default ui-corner-all btn btn-primary btn-lg btn-block"" id=""DoNotConfirm"">Do Not Confirm</button>
        </div>
    </div>
");

            
            #line 215 "..\..\Areas\Mobile\Views\BookNow\SelectPractitioner.cshtml"
            }
        

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
