/*
 * Renders the guest booking page where a visitor says whether they are an existing client, picks a
 * location and picks one or more class types. When the model has no locations, it shows a "no
 * available" notice with a contact button instead. Execute first builds display labels from
 * GlobalConfig and joins the default class types into a comma-separated ID string and a
 * comma-space description string; these seed the hidden form fields and the button captions. The
 * location branch loads a script bundle, hands the mobile flag and the default class type IDs to
 * JavaScript, and calls SelectClassTypeGuest_init on document ready. Two hidden dialogs, one
 * listing class types with fee badges and one listing locations as radio buttons, are written
 * after either branch.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Linq;
    using System.IO;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using Newtonsoft.Json;
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    
    
    /// <summary>
    /// Typed to BookNowSelectClassType; the model must supply DefaultClassTypes, DefaultLocations,
    /// Locations and ClassTypes, all of which Execute enumerates.
    /// </summary>
    public class _Page_Areas_Mobile_Views_BookClassNow_SelectClassType_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.BookNowSelectClassType> {
        
        public _Page_Areas_Mobile_Views_BookClassNow_SelectClassType_cshtml() {
        }
        /// <summary>
        /// Casts the current request's application instance to global_asax; the cast throws
        /// InvalidCastException if the running application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page in a single pass, so markup order in the response matches
        /// statement order here, and client script relies on element ids written here.
        /// </summary>
        public override void Execute() {
            
            #line 2 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
  
            // Uses the current thread's culture, so title casing follows the culture set for the
            // request.
            System.Globalization.TextInfo guestClassStageTextInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
            // Lowercasing first matters because ToTitleCase leaves words that are entirely
            // uppercase unchanged; e.g. a configured "CLASS" becomes "class" and then "Class".
            var classDesc = guestClassStageTextInfo.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
            var classDescPlural = guestClassStageTextInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
            var clientDesc = guestClassStageTextInfo.ToTitleCase(GlobalConfig.DisplayClientDesc.ToLower());
            var clinicName = GlobalConfig.DisplayClinicName;

            var DefaultClassTypes = Model.DefaultClassTypes;
            // FirstOrDefault yields null when DefaultLocations is empty, and DefaultLocation is
            // later dereferenced for the hidden field, the button caption and each location radio,
            // so at least one default location is required whenever Locations is non-empty.
            var DefaultLocation = Model.DefaultLocations.FirstOrDefault();
            string DefaultClassesString = "";
            string DefaultClassesDescString = "";

            // Despite its name, this flag means "an item has already been written": it starts
            // false so no separator precedes the first item, and it is set true after each item.
            bool first = false;

            // Example: default types with IDs 3 and 7 and descriptions A and B give "3,7" and "A,
            // B"; with no default types both strings stay empty, leaving the hidden field and the
            // button caption blank.
            foreach(var DefaultClassType in DefaultClassTypes)
            {
                if (first)
                {
                    // The ID string uses a bare comma because it becomes the posted
                    // SelectedClassTypes value, while the description string gets a space for
                    // display.
                    DefaultClassesString +=",";
                    DefaultClassesDescString += ", ";

                }
                DefaultClassesString += DefaultClassType.ClassTypeID;

                DefaultClassesDescString += DefaultClassType.ClassDescription;
                first = true;
            }
            ClinicUtility clinicUtility = new ClinicUtility();

            // This flag chooses the desktop-only styling in the no-location branch and the
            // scroll-pane class and fixed heights of both dialogs.
            bool mobile = clinicUtility.IsMobile(Request, Session);

#line default
#line hidden
WriteLiteral("\r\n");

            
            #line 30 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
 // Only when there is at least one location is the search form rendered; otherwise the contact-me
 // notice is written.
 if (Model.Locations.Count > 0)
{
    
#line default
#line hidden
            
            #line 32 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
// The bundle's script tags are written before the inline script below, so
// SelectClassTypeGuest_init exists by the time the ready handler calls it.
Write(Scripts.Render("~/Scripts/SelectClassTypeGuest"));

#line default
#line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(@">
        SelectClassTypeGuest_Model_IsMobile = ");

            
            #line 34 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                         // Writes a bare JavaScript boolean literal, true or
                                         // false, into a global script variable rather than a
                                         // quoted string.
                                         Write(new ClinicUtility().IsMobile(Request, Session) ? "true" : "false");

#line default
#line hidden
WriteLiteral(";\r\n        defaultClassTypes = ");

            
            #line 35 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                       // Only the IDs are serialized, e.g. [3,7]; Html.Raw stops HTML encoding so
                       // the JSON array is emitted as a JavaScript literal.
                       Write(Html.Raw(JsonConvert.SerializeObject(DefaultClassTypes.Select(m => m.ClassTypeID))));

#line default
#line hidden
// The document-ready wrapper defers initialisation until the form and dialog markup written later
// in this method exists in the page.
WriteLiteral(@"

        $(function () {
            SelectClassTypeGuest_init();
        })
    </script>
    <div");

WriteLiteral(" id=\"NotClassResultsHolder\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" id=\"AccordionClassType\"");

WriteLiteral(" class=\"AccordionClassType AccordionSection ThemeText\"");

// The accordion heading starts hidden; nothing in this method shows it, so any reveal happens in
// client script.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 43 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
       Write(classDesc);

#line default
#line hidden
WriteLiteral(" Preferences\r\n            <span");

WriteLiteral(" id=\"AccordionClassTypeChevron\"");

WriteLiteral(" class=\"AccordionClassTypeChevron glyphicon glyphicon-chevron-down\"");

WriteLiteral("></span>\r\n            <p");

WriteLiteral(" id=\"PreChosenTimeDesc\"");

WriteLiteral(" class=\"PreChosenTimeDesc LongDescription LongDescriptionAccordion\"");

WriteLiteral(">Tap to change your search</p>\r\n        </h3>\r\n        <div");

WriteLiteral(" id=\"NotClassResultsHolderInner\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"SelectClassTypeHolder\"");

WriteLiteral(">\r\n");

            
            #line 48 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                 // Disposing the form writes the closing form tag, so the fieldset and both hidden
                 // fields below sit inside the form that posts to the SelectClassType action of
                 // BookClassNow.
                 using (Html.BeginForm("SelectClassType", "BookClassNow"))
                { 

#line default
#line hidden
WriteLiteral(@"                    <fieldset>
                        <p");

WriteLiteral(" id=\"HaveYouBeenHereBeforeDescription\"");

WriteLiteral(" class=\"HaveYouBeenHereBeforeDescription ThemeText\"");

WriteLiteral(">Have you seen us before?</p>\r\n\r\n                        <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                                <span>");

            
            #line 55 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                 // Both radios bind to ExistingClient with values "true" and
                                 // "false", so the one matching the model's current value is
                                 // rendered checked and they post under one field name.
                                 Write(Html.RadioButtonFor(m => m.ExistingClient, "true", new { Id = "Class_ExistingClient_True", @class = "g-c-existing-client" }));

#line default
#line hidden
WriteLiteral("</span>\r\n                                <span>Yes, I am an existing ");

            
            #line 56 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                     // Uses the raw configured client description rather
                                                     // than the title-cased clientDesc, so its configured
                                                     // casing appears in the sentence.
                                                     Write(GlobalConfig.DisplayClientDesc);

#line default
#line hidden
WriteLiteral(".</span>\r\n                            </div>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                                <span>");

            
            #line 60 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                 Write(Html.RadioButtonFor(m => m.ExistingClient, "false", new { Id = "Class_ExistingClient_False", @class = "g-c-new-client" }));

#line default
#line hidden
WriteLiteral("</span>\r\n                                <span>No, I am a new ");

            
            #line 61 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                Write(GlobalConfig.DisplayClientDesc);

#line default
#line hidden
WriteLiteral(".</span>\r\n                            </div>\r\n                        </div>\r\n\r\n                        <div");

WriteLiteral(" id=\"ClassLocationChoiceHolder\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Location</span>\r\n");

WriteLiteral("                            ");

            
            #line 66 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                       // Seeds SelectedLocations with the default location's ID; this dereferences
                       // DefaultLocation, which must not be null here.
                       Write(Html.HiddenFor(m => m.SelectedLocations, new { @Value = DefaultLocation.PhysicalLocationID }));

#line default
#line hidden
WriteLiteral("\r\n                            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ChangeLocationsButton\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" onclick=\"showModal(\'#ChangeLocation\')\"");

WriteLiteral(" ");

            
            #line 67 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                                                     // With Count() equal to one the change-location
                                                                                     // button is written disabled, because there is no
                                                                                     // other location to pick.
                                                                                     Write(Model.Locations.Count() > 1 ? "" : "disabled='disabled'");

#line default
#line hidden
WriteLiteral(">");

            
            #line 67 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                                                                                                                   Write(DefaultLocation.DisplayName);

#line default
#line hidden
WriteLiteral("</button>\r\n                            <span");

WriteLiteral(" class=\"ClassTypeChevron ThemeMobi mbsc-ic mbsc-ic-fa-chevron-down\"");

WriteLiteral("></span>\r\n                        </div>\r\n\r\n                        <div");

WriteLiteral(" id=\"ClassTypeChoiceHolder\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Types</span>\r\n");

WriteLiteral("                            ");

            
            #line 70 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                       // Seeds SelectedClassTypes with the comma-joined default IDs, e.g. "3,7",
                       // so a submit without opening the dialog posts the defaults.
                       Write(Html.HiddenFor(m => m.SelectedClassTypes, new { Value = DefaultClassesString }));

#line default
#line hidden
WriteLiteral("\r\n                            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ChangeClassTypeButton\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" onclick=\"showChangeClassTypeModal()\"");

WriteLiteral(">");

            
            #line 71 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                                                                // The button caption lists the default class
                                                                                                // descriptions, e.g. "A, B".
                                                                                                Write(DefaultClassesDescString);

#line default
#line hidden
WriteLiteral("</button>\r\n                            <span");

WriteLiteral(" class=\"ClassTypeChevron ThemeMobi mbsc-ic mbsc-ic-fa-chevron-down\"");

WriteLiteral("></span>\r\n                        </div>\r\n                    </fieldset>\r\n");

            
            #line 74 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                }

#line default
#line hidden
// ClassDateTimeContainer is written empty; nothing in this method fills it.
WriteLiteral("            </div>\r\n            <div");

WriteLiteral(" id=\"ClassDateTimeContainer\"");

WriteLiteral(">\r\n\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"ClassResultsHolderOuter\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" id=\"AccordionClassResults\"");

WriteLiteral(" class=\"AccordionClassResults AccordionSection ThemeText\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n            Available ");

            
            #line 86 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                 Write(classDescPlural);

#line default
#line hidden
WriteLiteral("\r\n            <span");

WriteLiteral(" id=\"AccordionClassResultsChevron\"");

WriteLiteral(" class=\"AccordionClassResultsChevron glyphicon glyphicon-chevron-down\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral("></span>\r\n            <p");

WriteLiteral(" id=\"AccordionClassResultsDesc\"");

WriteLiteral(" class=\"AccordionClassResultsDesc LongDescription LongDescriptionAccordion\"");

WriteLiteral("><span");

WriteLiteral(" id=\"AccordionClassResultsDesc_ClassType\"");

WriteLiteral("></span> at <span");

WriteLiteral(" id=\"AccordionClassResultsDesc_Location\"");

WriteLiteral("></span></p>\r\n        </h3>\r\n        <div");

// ClassResultsHolder is likewise written empty, as a target element for content added later in the
// page.
WriteLiteral(" id=\"ClassResultsHolder\"");

WriteLiteral(">\r\n\r\n        </div>\r\n    </div>\r\n");

            
            #line 93 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
}
else
{
    // In the no-location branch, the inline style sizing the contact button is emitted only for
    // non-mobile requests.
    if (!mobile)
    {

#line default
#line hidden
WriteLiteral("        <style>\r\n            #GuestClassInline #NewGuestClassContainer #Content1 " +
"#ContactMeSubmitButtonConfirm{\r\n                width: 200px;\r\n                heig" +
"ht: 30px;\r\n                padding-top: 3px;\r\n            }\r\n        </style>\r" +
"\n");

            
            #line 102 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
    }

#line default
#line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        var BookingLocationName = ");

            
            #line 104 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                             // Serializing the session value makes it a JavaScript string literal,
                             // or null when the session has no LocationName entry.
                             Write(Html.Raw(JsonConvert.SerializeObject(Session["LocationName"])));

#line default
#line hidden
// On ready, the script marks the step description as Incomplete, removes the button container and
// wires the contact button to open the ContactMeConfirm modal.
WriteLiteral(@";
        $(function(){
            FindInNewGuestClassContext(null, '#StepDescription').text('Incomplete');
            FindInNewGuestClassContext(null, '#ButtonContainer').remove();
            FindInNewGuestClassContext(null, '#ContactMeSubmitButtonConfirm').click(function () {
                showModal('#ContactMeConfirm');
            });
        });
    </script>
    <div");

WriteLiteral(" id=\"CannotMakeApp\"");

WriteLiteral(">\r\n        <p");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">No available ");

            
            #line 111 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                  // Lowercased so the plural reads naturally
                                                  // mid-sentence, e.g. "No available classes found."
                                                  Write(classDescPlural.ToLower());

#line default
#line hidden
WriteLiteral(" found.</p>\r\n        <p>We would like one of our staff to contact you so that we ca" +
"n make the appropriate booking for you.</p>\r\n\r\n        <div");

WriteLiteral(" id=\"ContactButtonContainer\"");

WriteLiteral(">\r\n            <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ContactMeSubmitButtonConfirm\"");

WriteLiteral(" value=\"Contact Me\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" />\r\n        </div>\r\n    </div>\r\n");

            
            #line 115 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
}

#line default
#line hidden
// Both dialogs are written outside the if/else, so they are present whether or not locations
// exist, and they start hidden until showModal or showChangeClassTypeModal opens them.
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ChangeClassType\"");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title\"");

WriteLiteral(">Change ");

            
            #line 119 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                             Write(classDesc);

#line default
#line hidden
WriteLiteral(" Type</h3>\r\n    <div");

WriteLiteral(" id=\"ClassTypeList\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"ClassTypeOptionButtons\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ClassType-All\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block ThreePaddingTopButton\"");

WriteLiteral(">All</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ClassType-None\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block ThreePaddingTopButton\"");

WriteLiteral(">None</button>\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"FilteredClasses\"");

// On non-mobile requests the class list gets the EnableJScrollPane class and a fixed 310px height;
// on mobile both attribute values are empty.
WriteAttribute("class", Tuple.Create(" class=\"", 7282), Tuple.Create("\"", 7329)
            
            #line 123 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
, Tuple.Create(Tuple.Create("", 7290), Tuple.Create<System.Object, System.Int32>(!mobile?"EnableJScrollPane":""
, 7290), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 7330), Tuple.Create("\"", 7373)
            
            #line 123 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                            , Tuple.Create(Tuple.Create("", 7338), Tuple.Create<System.Object, System.Int32>(!mobile?"height: 310px":""
, 7338), false)
);

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n");

            
            #line 125 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                 // Writes one checkbox row per class type in Model.ClassTypes, building a fee
                 // label for each first.
                 foreach (var classTypeList in Model.ClassTypes)
                {
                    var fee = "";
                    // Fee rules: a null MinFee leaves fee empty and hides the badge; with MinFee
                    // set and MaxFee null or equal, a single amount shows; otherwise a range
                    // shows, e.g. MinFee 10 and MaxFee 25 give "$10.00 - $25.00" under en-US.
                    if (classTypeList.MinFee != null)
                    {
                        fee = classTypeList.MinFee.Value.ToString("C");
                        // The comparison uses lifted nullable operators, so a null MaxFee counts
                        // as unequal; that is why the separate null check is needed before reading
                        // MaxFee.Value.
                        if ((classTypeList.MinFee != classTypeList.MaxFee) && (classTypeList.MaxFee != null))
                            fee = fee + " - " + classTypeList.MaxFee.Value.ToString("C");
                    }

#line default
#line hidden
WriteLiteral("                    <div");

WriteLiteral(" class=\"ClassTypeOption\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"ClassTypeOptionInner\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"checkbox\"");

// The data attributes carry the ID, description and fee for client script; every checkbox shares
// the name ClassTypes and none is written pre-checked.
WriteLiteral(" data-classtypeid=\"");

            
            #line 138 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                                                    Write(classTypeList.ClassTypeID);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-class-description=\"");

            
            #line 138 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                                                                                   Write(classTypeList.ClassDescription);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-class-fee=\"");

            
            #line 138 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                                                                                                                           Write(fee);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" name=\"ClassTypes\"");

WriteLiteral(" />\r\n                            <span");

WriteLiteral(" class=\"ClassTypeTitle\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            
            #line 140 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                           Write(classTypeList.ClassDescription);

#line default
#line hidden
WriteLiteral("\r\n                                <br /><span");

WriteLiteral(" class=\"SubHeading\"");

WriteLiteral(">");

            
            #line 141 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                          Write(classTypeList.ClassLongDescription);

#line default
#line hidden
WriteLiteral("</span>\r\n                            </span>\r\n                            <span");

WriteLiteral(" class=\"badge mobbadge\"");

// The badge gets display:none when fee is empty, so class types without a MinFee show no price.
WriteAttribute("style", Tuple.Create(" style=\"", 8532), Tuple.Create("\"", 8597)
            
            #line 142 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                        , Tuple.Create(Tuple.Create("", 8540), Tuple.Create<System.Object, System.Int32>(!String.IsNullOrEmpty(fee)?"":"display:none;"
, 8540), false)
);

WriteLiteral(">");

            
            #line 142 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                                                                                    Write(fee);

#line default
#line hidden
WriteLiteral("</span>\r\n                        </div>\r\n                    </div>\r\n");

            
            #line 145 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                }

#line default
#line hidden
WriteLiteral("            </div>\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ClassType-Confirm\"");

WriteLiteral(" value=\"Done\"");

WriteLiteral(" class=\"ThreePaddingTopButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" />\r\n    </div>\r\n</div>\r\n\r\n<div");

WriteLiteral(" id=\"ChangeLocation\"");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title\"");

WriteLiteral(">Change Locations</h3>\r\n    <div");

WriteLiteral(" id=\"LocationList\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"FilteredLocations\"");

// Same pattern as the class list, but non-mobile requests get a 320px height.
WriteAttribute("class", Tuple.Create(" class=\"", 9110), Tuple.Create("\"", 9157)
            
            #line 157 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
  , Tuple.Create(Tuple.Create("", 9118), Tuple.Create<System.Object, System.Int32>(!mobile?"EnableJScrollPane":""
, 9118), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 9158), Tuple.Create("\"", 9201)
            
            #line 157 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                               , Tuple.Create(Tuple.Create("", 9166), Tuple.Create<System.Object, System.Int32>(!mobile?"height: 320px":""
, 9166), false)
);

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n");

            
            #line 159 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                 // One radio per location; sharing the name LocationGroup limits the user to a
                 // single selected location.
                 foreach (var locationList in Model.Locations)
                {

#line default
#line hidden
WriteLiteral("                    <div");

WriteLiteral(" class=\"LocationOption\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"LocationOptionInner\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" data-locationid=\"");

            
            #line 162 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                                              Write(locationList.PhysicalLocationID);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" data-location-name=\"");

            
            #line 162 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                                                                                 Write(locationList.DisplayName);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" name=\"LocationGroup\"");

WriteLiteral(" ");

            
            #line 162 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                                                                                                                                    // The radio whose ID matches the default location is
                                                                                                                                                    // written checked; this dereferences DefaultLocation
                                                                                                                                                    // for every location in the list.
                                                                                                                                                    Write(locationList.PhysicalLocationID == DefaultLocation.PhysicalLocationID ? "checked=\"checked\"" : "");

#line default
#line hidden
WriteLiteral(" />\r\n                            <span");

WriteLiteral(" class=\"LocationTitle\"");

WriteLiteral(">");

            
            #line 163 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                                          Write(locationList.DisplayName);

#line default
#line hidden
WriteLiteral("</span>\r\n                        </div>\r\n                    </div>\r\n");

            
            #line 166 "..\..\Areas\Mobile\Views\BookClassNow\SelectClassType.cshtml"
                }

#line default
#line hidden
WriteLiteral("            </div>\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" type=\"button\"");

// Both Done buttons are type button and sit outside the form, so they never submit it; clicking
// them does nothing unless client script handles it.
WriteLiteral(" id=\"Location-Confirm\"");

WriteLiteral(" value=\"Done\"");

WriteLiteral(" class=\"ThreePaddingTopButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" />\r\n    </div>\r\n</div>");

        }
    }
}
#pragma warning restore 1591
