/*
 * Renders a class-search page for a SelectClassType model as HTML, inline script and three hidden
 * picker dialogs. Execute first derives display labels and default selections from GlobalConfig,
 * the session's Config and the model. It then branches. When the model has locations, the client's
 * ClassAccess is not 1 and the config's ShowMyClasses is set, it emits a search form with client,
 * location and type buttons, plus empty result containers. Otherwise it emits a "no available"
 * message with a contact button. The client, class-type and location dialogs follow in either
 * case, and their inputs carry data attributes for the page script to read.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BookingGateway;
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    using System.Web.UI.HtmlControls;
    
    #line 1 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
    using System.Globalization;
    
    #line default
    #line hidden
    using System.Web.Optimization;
    
    #line 5 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
    using System.Threading;
    
    #line default
    #line hidden
    using System.Web.UI.WebControls;
    using Newtonsoft.Json;
    
    /// <summary>
    /// A view page typed to BookingGateway.Models.SelectClassType. Model therefore supplies the
    /// client, locations, class types and defaults that Execute reads.
    /// </summary>
    public class _Page_Areas_Mobile_Views_Class_SelectClassType_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.SelectClassType>
    {
        public _Page_Areas_Mobile_Views_Class_SelectClassType_cshtml()
        {
        }
        /// <summary>
        /// Exposes the running application object cast to global_asax. The cast throws
        /// InvalidCastException if the application object is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the page to the response strictly in call order, so the sequence of Write and
        /// WriteLiteral calls is the sequence of the markup. Moving a call moves its output, and
        /// every opening tag literal must stay paired with its closing literal.
        /// </summary>
        public override void Execute()
        {
            
            #line 5 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
    
            // Uses the TextInfo of the request thread's current culture, so the title-casing below
            // follows that culture's casing rules.
            var textInfo = Thread.CurrentThread.CurrentCulture.TextInfo;
            // Lowercasing first matters because ToTitleCase leaves words that are entirely upper
            // case unchanged. A configured "CLASS" becomes "Class" here instead of staying
            // "CLASS".
            var classDesCText = textInfo.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
            var classDesCTextPlural = textInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
            var clientDesCText = textInfo.ToTitleCase(GlobalConfig.DisplayClientDesc.ToLower());
            // The linked accounts in the session Config. The same list later drives the options in
            // the change-client dialog.
            var listOfAccounts = ((BookingGateway.Utilities.Config)Session["Config"]).LinkedAccounts;
            // The client row appears only when there is more than one linked account. With exactly
            // one account, the client button and its hidden field are left out.
            var anyLinkedAccounts = ((BookingGateway.Utilities.Config)Session["Config"]).LinkedAccounts.Count > 1;
            // The default class types and the first default location preselect the form.
            // FirstOrDefault gives null when there are no default locations, and every later use
            // checks for that null before reading its members.
            var defaultClassTypes = Model.DefaultClassTypes;
            var firstDefaultLocation = Model.DefaultLocations.FirstOrDefault();
            // Two parallel strings are built from the defaults. IDs are joined by "," for the
            // hidden field, and descriptions are joined by ", " for the button label.
            var defaultClassTypesString = "";
            var defaultClassTypesStringForSpan = "";
            // The flag is false before the first item and true after it, so a separator goes
            // before every item except the first. Example: IDs 3 and 7 with descriptions Yoga and
            // Pilates give "3,7" and "Yoga, Pilates". No defaults give two empty strings.
            var first = false;
            foreach (var classType in defaultClassTypes)
            {
                if(first)
                {
                    defaultClassTypesString += ",";
                    defaultClassTypesStringForSpan += ", ";
                }
                defaultClassTypesString += classType.ClassTypeID;
                defaultClassTypesStringForSpan += classType.ClassDescription;
                first = true;
            }
            // Because && binds tighter than ||, this is true when at least one default class type
            // exists or a default location exists. It controls whether the "We've selected
            // options" note is written.
            var displayTopTitleBox = defaultClassTypes != null && defaultClassTypes.Count() > 0 || firstDefaultLocation != null;
            // Desktop or mobile presentation, decided from the request and session. It later
            // toggles the scroll-pane class, the fixed list heights and the contact button style.
            var isMobile = (new ClinicUtility()).IsMobile(Request, Session);
    
            #line default
            #line hidden
            WriteLiteral("\r\n");
            
            #line 38 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
            
            
            #line default
            #line hidden
            
            #line 38 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
               
                // All three conditions must hold for the search to be shown: at least one
                // location, a ClassAccess other than 1 on the client looked up by Model.ClientID,
                // and ShowMyClasses in the session Config. If any one fails, the else branch
                // renders the contact message instead.
                if (Model.Locations.Count != 0
                && (new BookingGateway.Utilities.ClientUtility().GetClientByID(Model.ClientID).ClassAccess != 1) && ((BookingGateway.Utilities.Config)Session["Config"]).ShowMyClasses) //If we have no locations then they can't make a booking for this service anyway
                     {
                        
            #line default
            #line hidden
            
            #line 42 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                    // The script bundle is written before the inline block. Its functions,
                    // including SelectClassType_init, are therefore loaded before the ready
                    // handler below calls them.
                    Write(Scripts.Render("~/Scripts/SelectClassType"));

            
            #line default
            #line hidden
            WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

// These globals are assigned as the inline script runs, which is before the DOM-ready callback
// invokes init, so init can read them.
WriteLiteral(">\r\n        SelectClassType_Model_IsMobile = ");

            
            #line 44 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                       // Writes a bare JavaScript boolean literal. IsMobile
                                                                       // is evaluated again here instead of reusing the
                                                                       // isMobile value computed above.
                                                                       Write((new BookingGateway.Utilities.ClinicUtility().IsMobile(Request, Session)) ? "true" : "false");

            
            #line default
            #line hidden
            WriteLiteral(";\r\n        defaultClassTypes = ");

            
            #line 45 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                               // Serializes only the IDs of the default class types as a JSON
                               // array, for example [3,7], or [] when there are no defaults.
                               // Html.Raw keeps the JSON from being HTML-encoded.
                               Write(Html.Raw(JsonConvert.SerializeObject(defaultClassTypes.Select(m => m.ClassTypeID))));

            
            #line default
            #line hidden
            WriteLiteral(";\r\n        SelectClassType_Model_ClientID = \'");

            
            #line 46 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                    // The client ID goes inside single quotes as a JavaScript
                                    // string. Write HTML-encodes the value.
                                    Write(Model.ClientID);

            
            #line default
            #line hidden
            WriteLiteral("\';\r\n\r\n        SelectClassType_URL_Class_SwitchClient = \'");

            
            #line 48 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                             // The URL of the Class controller's SwitchClient
                                             // action, resolved through routing, assigned to a
                                             // global as a quoted string.
                                             Write(Url.Action("SwitchClient", "Class"));

            
            #line default
            #line hidden
            // Schedules SelectClassType_init for when the DOM is ready, by which point the holders
            // and dialogs written below exist.
            WriteLiteral("\';\r\n\r\n        $(function () {\r\n            SelectClassType_init();\r\n        })\r\n    </sc" +
"ript>\r\n    <div");

// Outer holder for the search controls. Its accordion heading starts hidden with display none.
WriteLiteral(" id=\"NotClassResultsHolder\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" id=\"AccordionClassType\"");

WriteLiteral(" class=\"AccordionClassType AccordionSection ThemeText\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 61 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
       // Title-cased singular label followed by " Preferences", for example "Class Preferences".
       Write(classDesCText);

            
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

WriteLiteral(">\r\n");

            
            #line 68 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
             // The note is written only when a default class type or location was applied.
             if (displayTopTitleBox)
            {

            
            #line default
            #line hidden
            WriteLiteral("                <p");

WriteLiteral(" id=\"PDefaultsSelected\"");

WriteLiteral(" class=\"LongDescription LongDescriptionAccordion\"");

WriteLiteral(">We\'ve selected options based on your last search</p>\r\n");

            
            #line 70 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
            }


            
            #line default
            #line hidden
            WriteLiteral("            <div");

WriteLiteral(" id=\"SelectClassTypeHolder\"");

WriteLiteral(">\r\n");

            
            #line 72 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                
            
            #line default
            #line hidden
            
            #line 72 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                 // Html.BeginForm opens a form posting to the Class controller's SelectClassType
                 // action. The using block writes the closing form tag when it is disposed, so the
                 // fieldset must stay inside the block.
                 using (Html.BeginForm("SelectClassType", "Class"))
                {

            
            #line default
            #line hidden
            WriteLiteral("                    <fieldset>\r\n");

            
            #line 75 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                        // This row is written only for more than one linked account. Its button
                        // opens the #ChangeClient dialog written further down.
                        if (anyLinkedAccounts)
                        {

            
            #line default
            #line hidden
            WriteLiteral("                            <div");

WriteLiteral(" id=\"PatientChoiceHolder\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">");

            
            #line 77 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                         Write(clientDesCText);

            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n");

WriteLiteral("                                ");

            
            #line 78 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                           Write(Html.HiddenFor(m => m.SelectedClassTypes));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ChangeClientButton\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" onclick=\"showModal(\'#ChangeClient\')\"");

WriteLiteral(">");

            
            #line 79 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                    // The button text is the current client's name.
                                                                                    Write(Model.ClientName);

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n                                <span");

WriteLiteral(" class=\"ClassTypeChevron ThemeMobi mbsc-ic mbsc-ic-fa-chevron-down\"");

WriteLiteral("></span>\r\n                            </div>\r\n");

            
            #line 81 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                        }

            
            #line default
            #line hidden
            WriteLiteral("\r\n                        <div");

WriteLiteral(" id=\"ClassLocationChoiceHolder\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Location</span>\r\n");

WriteLiteral("                            ");

            
            #line 84 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                       // The hidden location field is given the first default location's ID, or an
                       // empty string when there is none. The cast to object lets the conditional
                       // combine the ID with the empty string.
                       Write(Html.HiddenFor(m => m.SelectedLocations, new { Value = firstDefaultLocation != null ? (object)firstDefaultLocation.PhysicalLocationID : "" }));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ChangeLocationsButton\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" onclick=\"showModal(\'#ChangeLocation\')\"");

WriteLiteral(" ");

            
            #line 85 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                                                                      // Writes disabled='disabled' into the tag when there
                                                                                                                                      // is exactly one location. This branch needs at
                                                                                                                                      // least one location, so a single location can never
                                                                                                                                      // be changed from here.
                                                                                                                                      Write(Model.Locations.Count() > 1 ? "" : "disabled='disabled'");

            
            #line default
            #line hidden
            WriteLiteral(">");

            
            #line 85 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                                                                                                                                          // The button label is the default location's
                                                                                                                                                                                                          // DisplayName, or empty when there is no default.
                                                                                                                                                                                                          Write(firstDefaultLocation != null ? firstDefaultLocation.DisplayName : "");

            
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

            
            #line 89 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                       // The type field's value is the comma-joined default IDs built above, for
                       // example "3,7".
                       Write(Html.HiddenFor(m => m.SelectedClassTypes, new { Value = defaultClassTypesString }));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ChangeClassTypeButton\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" onclick=\"showChangeClassTypeModal()\"");

WriteLiteral(">");

            
            #line 90 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                                          // The button text lists the default type
                                                                                                          // descriptions, for example "Yoga, Pilates", or is
                                                                                                          // empty when there are no defaults.
                                                                                                          Write(defaultClassTypesStringForSpan);

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n                            <span");

WriteLiteral(" class=\"ClassTypeChevron ThemeMobi mbsc-ic mbsc-ic-fa-chevron-down\"");

WriteLiteral("></span>\r\n                        </div>\r\n                    </fieldset>\r\n");

            
            #line 93 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                }

            
            #line default
            #line hidden
            WriteLiteral("            </div>\r\n            <div");

// ClassDateTimeContainer is written empty by this page.
WriteLiteral(" id=\"ClassDateTimeContainer\"");

WriteLiteral(">\r\n\r\n            </div>\r\n\r\n        </div>\r\n    </div>\r\n");

            
            #line 100 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
    
            
            #line default
            #line hidden
            // The results section has a hidden accordion heading and an empty ClassResultsHolder.
            // The two spans in the heading description are written empty.
            WriteLiteral("    <div");

WriteLiteral(" id=\"ClassResultsHolderOuter\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" id=\"AccordionClassResults\"");

WriteLiteral(" class=\"AccordionClassResults AccordionSection ThemeText\"");

WriteLiteral(" style=\"display: none;\"");

// Plural title-cased label, for example "Available Classes".
WriteLiteral(">\r\n            Available ");

            
            #line 104 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                  Write(classDesCTextPlural);

            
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

WriteLiteral(" id=\"ClassResultsHolder\"");

WriteLiteral(">\r\n\r\n        </div>\r\n    </div>\r\n");

            
            #line 109 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
            }
            else
            {

            
            #line default
            #line hidden
            
            #line 111 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                 // Off mobile, an inline style gives the contact button a fixed size of 200 by 30
                 // pixels.
                 if (!isMobile)
                {

            
            #line default
            #line hidden
            WriteLiteral("        <style>\r\n            #ContactMeSubmitButtonConfirm {\r\n                width: 200" +
"px;\r\n                height: 30px;\r\n                padding-top: 3px;\r\n            }" +
"\r\n        </style>\r\n");

            
            #line 119 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                }

            
            #line default
            #line hidden
            WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        var BookingLocationName = ");

            
            #line 121 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                             // Serializes Session["LocationName"] to JSON, so a string becomes a
                             // quoted JavaScript literal and a missing entry becomes null.
                             Write(Html.Raw(JsonConvert.SerializeObject(Session["LocationName"])));

            
            #line default
            #line hidden
            // On DOM ready, this script sets #StepDescription to "Incomplete", removes
            // #ButtonContainer, calls button() on the contact button and binds its click to
            // showModal('#ContactMeConfirm').
            WriteLiteral(@";
        $(function(){
            $('#StepDescription').text('Incomplete');
            $('#ButtonContainer').remove();
            $('#ContactMeSubmitButtonConfirm').button().click(function () {
                showModal('#ContactMeConfirm');
            });
        });
    </script>
");

            
            #line 128 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
        
            
            #line default
            #line hidden
            WriteLiteral("    <div");

WriteLiteral(" id=\"CannotMakeApp\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">");

WriteLiteral("<p><b>No available ");

            
            #line 130 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                              // Lowercased plural label, giving text such as "No
                                                                              // available classes found."
                                                                              Write(classDesCTextPlural.ToLower());

            
            #line default
            #line hidden
            WriteLiteral(" found.</b></p></div>\r\n        <div>\r\n            <p>\r\n                We would li" +
"ke one of our staff to contact you so that we can make the appropriate booking for" +
" you.\r\n            </p>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" id=\"ContactButtonContainer\"");

WriteLiteral(">\r\n            <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ContactMeSubmitButtonConfirm\"");

WriteLiteral(" value=\"Contact Me\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block ThreePaddingTopButton\"");

WriteLiteral(" />\r\n        </div>\r\n    </div>\r\n");

            
            #line 138 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
            }

            
            #line default
            #line hidden
            // The three dialogs from here on are written whichever branch ran above. Each starts
            // hidden with display none.
            WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ChangeClient\"");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title\"");

WriteLiteral(">Change ");

            
            #line 141 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                        Write(clientDesCText);

            
            #line default
            #line hidden
            WriteLiteral("</h3>\r\n    <div");

WriteLiteral(" id=\"ClientList\"");

// The class and style values are chosen per request. Off mobile the list gets EnableJScrollPane
// and a 320px height; on mobile both attributes are written empty.
WriteAttribute("class", Tuple.Create(" class=\"", 7122), Tuple.Create("\"", 7169)
            
            #line 142 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
, Tuple.Create(Tuple.Create("", 7130), Tuple.Create<System.Object, System.Int32>(!isMobile ? "EnableJScrollPane" : ""
            
            #line default
            #line hidden
, 7130), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 7170), Tuple.Create("\"", 7213)
            
            #line 142 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
, Tuple.Create(Tuple.Create("", 7178), Tuple.Create<System.Object, System.Int32>(!isMobile ? "height: 320px" : ""
            
            #line default
            #line hidden
, 7178), false)
);

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n");

            
            #line 144 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
            
            
            #line default
            #line hidden
            
            #line 144 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
             // One option is written for each linked account in the session Config, including
             // accounts without class access.
             foreach (var acc in listOfAccounts)
            {

            
            #line default
            #line hidden
            WriteLiteral("                <div");

WriteLiteral(" class=\"ClientOption\"");

WriteLiteral(">\r\n");

            
            #line 147 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                    
            
            #line default
            #line hidden
            
            #line 147 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                     // Only accounts with ClassAccess get a radio button. The rest get a 20px
                     // spacer so their names line up with the others.
                     if (acc.ClassAccess)
                    {

            
            #line default
            #line hidden
            WriteLiteral("                        <input");

WriteLiteral(" type=\"radio\"");

// Radio ids are "account-" followed by the client ID, for example account-42, and data-clientid
// carries the bare ID. All the radios share the name ChangeClient, so at most one can be checked.
WriteAttribute("id", Tuple.Create(" id=\"", 7460), Tuple.Create("\"", 7494)
            
            #line 149 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
, Tuple.Create(Tuple.Create("", 7465), Tuple.Create<System.Object, System.Int32>("account-" + acc.ClientID
            
            #line default
            #line hidden
, 7465), false)
);

WriteLiteral(" name=\"ChangeClient\"");

WriteLiteral(" data-clientid=\"");

            
            #line 149 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                                Write(acc.ClientID);

            
            #line default
            #line hidden
            WriteLiteral("\"");

WriteLiteral(" ");

            
            #line 149 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                                                   // Pre-checks the account whose ClientID equals the
                                                                                                                   // model's current client.
                                                                                                                   Write(acc.ClientID == Model.ClientID ? "checked=\"checked\"" : "");

            
            #line default
            #line hidden
            WriteLiteral(" />\r\n");

            
            #line 150 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                    }
                    else
                    {

            
            #line default
            #line hidden
            WriteLiteral("                        <div");

WriteLiteral(" style=\"width: 20px\"");

WriteLiteral("></div>\r\n");

            
            #line 153 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                    }

            
            #line default
            #line hidden
            WriteLiteral("                    <span");

WriteLiteral(" class=\"ClientTitle\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

            
            #line 155 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                   Write(acc.Name);

            
            #line default
            #line hidden
            WriteLiteral("\r\n");

            
            #line 156 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                        // Accounts without class access get a "No class access online" line under
                        // their name, using the lowercased singular label.
                        if (!acc.ClassAccess)
                        {

            
            #line default
            #line hidden
            WriteLiteral("                            <br />");

WriteLiteral("<span");

WriteLiteral(" class=\"SubHeading\"");

WriteLiteral(">No ");

            
            #line 157 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                    Write(classDesCText.ToLower());

            
            #line default
            #line hidden
            WriteLiteral(" access online</span>\r\n");

            
            #line 158 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                        }

            
            #line default
            #line hidden
            WriteLiteral("                    </span>\r\n                </div>\r\n");

            
            #line 161 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" type=\"button\"");

// The Done button for the client dialog has no inline handler.
WriteLiteral(" id=\"ChangeClientDialogButton\"");

WriteLiteral(" value=\"Done\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block ThreePaddingTopButton\"");

WriteLiteral(" />\r\n    </div>\r\n</div>\r\n\r\n<div");

WriteLiteral(" id=\"ChangeClassType\"");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title\"");

WriteLiteral(">Change ");

            
            #line 170 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                        Write(classDesCText);

            
            #line default
            #line hidden
            WriteLiteral(" Type</h3>\r\n    <div");

WriteLiteral(" id=\"ClassTypeList\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"ClassTypeOptionButtons\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"button\"");

// All and None buttons sit above the list of type checkboxes.
WriteLiteral(" id=\"ClassType-All\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block ThreePaddingTopButton\"");

WriteLiteral(">All</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ClassType-None\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block ThreePaddingTopButton\"");

WriteLiteral(">None</button>\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"FilteredClasses\"");

// Same desktop or mobile choice as the client list, but with a 310px height off mobile.
WriteAttribute("class", Tuple.Create(" class=\"", 8859), Tuple.Create("\"", 8906)
            
            #line 174 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
, Tuple.Create(Tuple.Create("", 8867), Tuple.Create<System.Object, System.Int32>(!isMobile ? "EnableJScrollPane" : ""
            
            #line default
            #line hidden
, 8867), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 8907), Tuple.Create("\"", 8950)
            
            #line 174 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
, Tuple.Create(Tuple.Create("", 8915), Tuple.Create<System.Object, System.Int32>(!isMobile ? "height: 310px" : ""
            
            #line default
            #line hidden
, 8915), false)
);

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n");

            
            #line 176 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
            
            
            #line default
            #line hidden
            
            #line 176 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
             // For each class type, a price text is built first, and then a checkbox option
             // showing that price is written.
             foreach (var type in Model.ClassTypes)
            {
                // The price text stays empty when MinFee is null, and the empty value later hides
                // the price badge.
                var classTypePrice = "";
                if (type.MinFee != null)
                {
                    // The "C" format uses the current culture's currency format. For example,
                    // under en-US a MinFee of 10 gives "$10.00".
                    classTypePrice = type.MinFee.Value.ToString("C");
                    // An upper bound is appended only when MaxFee exists and differs from MinFee.
                    // MinFee 10 with MaxFee 15 gives "$10.00 - $15.00", while MaxFee 10 or null
                    // leaves "$10.00". MaxFee is not consulted at all when MinFee is null.
                    if (type.MinFee != type.MaxFee && type.MaxFee != null)
                    {
                        classTypePrice = classTypePrice + " - " + type.MaxFee.Value.ToString("C");
                    }
                }

            
            #line default
            #line hidden
            WriteLiteral("                    <div");

WriteLiteral(" class=\"ClassTypeOption\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"ClassTypeOptionInner\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"checkbox\"");

// The data attributes carry the type's ID, description and price text. All the checkboxes share
// the name ClassTypes, and none is pre-checked here, even for the default types.
WriteLiteral(" data-classtypeid=\"");

            
            #line 190 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                    Write(type.ClassTypeID);

            
            #line default
            #line hidden
            WriteLiteral("\"");

WriteLiteral(" data-class-description=\"");

            
            #line 190 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                                 Write(type.ClassDescription);

            
            #line default
            #line hidden
            WriteLiteral("\"");

WriteLiteral(" data-class-fee=\"");

            
            #line 190 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                                                                  Write(classTypePrice);

            
            #line default
            #line hidden
            WriteLiteral("\"");

WriteLiteral(" name=\"ClassTypes\"");

WriteLiteral(" />\r\n                            <span");

WriteLiteral(" class=\"ClassTypeTitle\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            
            #line 192 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                           Write(type.ClassDescription);

            
            #line default
            #line hidden
            WriteLiteral("\r\n                                <br /><span");

WriteLiteral(" class=\"SubHeading\"");

WriteLiteral(">");

            
            #line 193 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                        Write(type.ClassLongDescription);

            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n                            </span>\r\n                            <span");

WriteLiteral(" class=\"badge mobbadge\"");

// The price badge gets display:none when the price text is empty, so types without a MinFee show
// no badge.
WriteAttribute("style", Tuple.Create(" style=\"", 10109), Tuple.Create("\"", 10174)
            
            #line 195 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
, Tuple.Create(Tuple.Create("", 10117), Tuple.Create<System.Object, System.Int32>(!String.IsNullOrEmpty(classTypePrice) ? "" : "display:none;"
            
            #line default
            #line hidden
, 10117), false)
);

WriteLiteral(">");

            
            #line 195 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                                                                                                                                Write(classTypePrice);

            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n                        </div>\r\n                    </div>\r\n");

            
            #line 198 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("            </div>\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" type=\"button\"");

// The Done button for the class-type dialog, with no inline handler.
WriteLiteral(" id=\"ClassType-Confirm\"");

WriteLiteral(" value=\"Done\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block ThreePaddingTopButton\"");

WriteLiteral(" />\r\n    </div>\r\n</div>\r\n\r\n<div");

// The location dialog lists every model location, not only the defaults.
WriteLiteral(" id=\"ChangeLocation\"");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title\"");

WriteLiteral(">Change Locations</h3>\r\n    <div");

WriteLiteral(" id=\"LocationList\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"FilteredLocations\"");

// Same desktop or mobile choice as the other lists, with a 320px height off mobile.
WriteAttribute("class", Tuple.Create(" class=\"", 10687), Tuple.Create("\"", 10734)
            
            #line 205 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
, Tuple.Create(Tuple.Create("", 10695), Tuple.Create<System.Object, System.Int32>(!isMobile ? "EnableJScrollPane" : ""
            
            #line default
            #line hidden
, 10695), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 10735), Tuple.Create("\"", 10778)
            
            #line 205 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
, Tuple.Create(Tuple.Create("", 10743), Tuple.Create<System.Object, System.Int32>(!isMobile ? "height: 320px" : ""
            
            #line default
            #line hidden
, 10743), false)
);

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n");

            
            #line 207 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
            
            
            #line default
            #line hidden
            
            #line 207 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
             // One radio is written for each model location. They share the name LocationGroup, so
             // only one location can be selected at a time.
             foreach (var location in Model.Locations)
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

            
            #line 210 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                    // data-locationid and data-location-name carry the
                                                                    // ID and display name that the hidden field and
                                                                    // button label use.
                                                                    Write(location.PhysicalLocationID);

            
            #line default
            #line hidden
            WriteLiteral("\"");

WriteLiteral(" data-location-name=\"");

            
            #line 210 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                                        Write(location.DisplayName);

            
            #line default
            #line hidden
            WriteLiteral("\"");

WriteLiteral(" name=\"LocationGroup\"");

WriteLiteral(" ");

            
            #line 210 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                                                                                                                                    // Pre-checks the radio whose PhysicalLocationID
                                                                                                                                                    // matches the first default location. With no
                                                                                                                                                    // default location, no radio is checked.
                                                                                                                                                    Write(firstDefaultLocation != null && location.PhysicalLocationID == firstDefaultLocation.PhysicalLocationID ? "checked=\"checked\"" : "");

            
            #line default
            #line hidden
            WriteLiteral(" />\r\n                            <span");

WriteLiteral(" class=\"LocationTitle\"");

WriteLiteral(">");

            
            #line 211 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
                                           Write(location.DisplayName);

            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n                        </div>\r\n                    </div>\r\n");

            
            #line 214 "C:\inetpub\wwwroot\5.4\Source\BookingGateway\Areas\Mobile\Views\Class\SelectClassType.cshtml"
            }

            
            #line default
            #line hidden
            WriteLiteral("            </div>\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" type=\"button\"");

// The Done button for the location dialog closes the last dialog written by this page.
WriteLiteral(" id=\"Location-Confirm\"");

WriteLiteral(" value=\"Done\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block ThreePaddingTopButton\"");

WriteLiteral(" />\r\n    </div>\r\n</div>");

        }
    }
}

#pragma warning restore 1591
