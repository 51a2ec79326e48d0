/*
 * Renders the page where a signed-in account holder registers a linked client, using the holder's
 * own record from ViewBag.ParentDetails as the source of shared contact details. Execute first
 * derives up to two parent phone numbers and the display labels, then writes the markup, a jQuery
 * script and a form that posts to the LinkedClient action. The script reshapes the PersonalDetails
 * partial once the page loads. It removes the password fields, moves the "own contact details"
 * question above the phone field and stores each parent value in a "parent" attribute on the
 * matching input. Register validates the form, posts it by AJAX and swaps the returned HTML into
 * Content2 in place of the form. An isMobile flag, read once, decides which desktop-only styles,
 * header partials and navigation button are emitted.
 */
namespace ASP {
    using System;
    using System.IO;
    using System.Net.Mail;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Optimization;
    using Newtonsoft.Json;
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    
    
    public class _Page_Areas_Mobile_Views_Account_LinkedClient_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.BGPendingClient> {

        public _Page_Areas_Mobile_Views_Account_LinkedClient_cshtml() {
        }

        /// <summary>
        /// Casts the running HttpApplication to global_asax; the cast throws InvalidCastException
        /// if the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Writes the whole page in one pass, so the C# values computed at the top must exist
        /// before the markup and script that embed them.
        /// </summary>
        public override void Execute() {
WriteLiteral("\r\n");


// Culture-specific casing rules, used below to format the client label.
System.Globalization.TextInfo texInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
    ViewBag.Title = "Linked Client Registration";

    bool newClientsCanRegister = GlobalConfig.AllowBookingsForNewRegistrations;

    // The page expects ViewBag.ParentDetails to hold the parent record; the phone checks below
    // read its properties straight away, so a null value there would throw.
    BGPendingClient parentDetails = ViewBag.ParentDetails;

    // Fills two phone slots in the order HomePhone, WorkPhone, Mobile, skipping blank or
    // whitespace values. For example, Home empty, Work "A" and Mobile "B" gives "A" and "B". If
    // all three are set, the slots get Home and Work and Mobile is dropped. If all are blank, both
    // stay empty.
    string parentPhone = "";
    string parentPhone2 = "";

    if (!string.IsNullOrWhiteSpace(parentDetails.HomePhone))
    {
        parentPhone = parentDetails.HomePhone;
    }

    if (!string.IsNullOrWhiteSpace(parentDetails.WorkPhone))
    {
        if (string.IsNullOrWhiteSpace(parentPhone))
        {
            parentPhone = parentDetails.WorkPhone;
        }
        else
        {
            parentPhone2 = parentDetails.WorkPhone;
        }
    }

    if (!string.IsNullOrWhiteSpace(parentDetails.Mobile))
    {
        if (string.IsNullOrWhiteSpace(parentPhone))
        {
            parentPhone = parentDetails.Mobile;
        }
        else if (string.IsNullOrWhiteSpace(parentPhone2))
        {
            parentPhone2 = parentDetails.Mobile;
        }
    }

    // ToTitleCase leaves all-capital words unchanged, so the text is lowercased first. A
    // configured "CLIENT" thus becomes "Client".
    string client = texInfo.ToTitleCase(GlobalConfig.DisplayClientDesc.ToLower());
    string clinicname = GlobalConfig.DisplayClinicName;

    // Read once and reused for each branch below that adds or removes desktop-only markup and
    // styles.
    bool isMobile = new ClinicUtility().IsMobile(Request, Session);

WriteLiteral("\r\n\r\n");

WriteLiteral("<div");

WriteLiteral(" id=\"LinkedClient\"");

WriteLiteral(">\r\n");

WriteLiteral("    ");

            
            #line 91 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
// Emits the tags for the RegisterMobile style bundle.
Write(Styles.Render("~/Content/RegisterMobile"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 92 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
// On wider screens, fixes the size of the linked-client buttons and places them side by side, to
// the right.
if (!isMobile)
{

            
            #line default
            #line hidden
WriteLiteral(@"        <style>
            .LinkedPatientButton {
                width: 200px !important;
                height: 30px;
                padding-top: 3px;
                float: right;
                margin-top: 0px !important;
                margin-left: 5px;
            }
            .RadioTable{
                font-size: 14px;
            }
            #PersonalDetails{
                margin-top: 10px;
                margin-bottom: 6px;
            }
        </style>
");

            
            #line 110 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n");

// Uniform restyles the radios. Clicking a whole RadioTableContainer unchecks the named radios in
// the neighbouring containers, checks the first radio inside the clicked one and highlights it.
// The 50 ms delay lets $.uniform.update, which runs right after, refresh the .checked classes
// before the shared-details choice is read. Register is disabled while validating and posting so
// it cannot submit twice. Every failure path enables it again.
WriteLiteral(@"    <script>
        $(function () {
            $('.RadioTable input:radio').uniform();

            $('.RadioTableContainer').click(function () {
                var self = $(this);
                self.prev().removeClass('ThemeButton').find('[name=""ExistingClient""], [name=""HasOwnContactDetails""]').removeAttr('checked');
                self.next().removeClass('ThemeButton').find('[name=""ExistingClient""], [name=""HasOwnContactDetails""]').removeAttr('checked');
                self.find('input:radio:first').prop('checked', true);

                self.addClass('ThemeButton');

                setTimeout(function () {
                    if ($('.checked').find('[name=""HasOwnContactDetails""][value=""false""]').length > 0) {
                        ShareDetails();
                    }
                    else {
                        UnshareDetails();
                    }
                }, 50);

                $.uniform.update();
            });
            $('.RadioTableContainer').find('.checked').closest('.RadioTableContainer').addClass('ThemeButton');

            $('[name=""HasOwnContactDetails""][value=""false""]').click(ShareDetails);
            $('[name=""HasOwnContactDetails""][value=""true""]').click(UnshareDetails);

            $('#Register').click(function () {
                $('#Register').attr('disabled', 'disabled');
                ValidatePersonalDetails(true, function (result) {
                    if (!result) {
                        displayErrorBarMobile();
                        $('#Register').removeAttr('disabled');
                        return false;
                    }

                    $.ajax({
                        type: 'POST',
                        url: $('form:visible').attr('action'),
                        data: $('form:visible').serialize(),
                        error: function (xhr, status, error) {
                            displayErrorBarMobile();
                            $('#Register').removeAttr('disabled');
                        },
                        success: function (response, status, xhr) {
                            UserAuthenticated(xhr);
                            $('#Content2').html(response);
                            $('#Content1').hide();
                            $('#Content2').show();
                            animateScrollTop();
                            $('#Register').removeAttr('disabled');
                        },
                    });
                });
            });

            $('#PersonalDetails').find('#Password, #ConfirmPassword').closest('.form-group').remove();
            $('#PersonalDetails').find('#DynamicPhoneNumber').closest('.form-group').before($('#LinkedClient').find('#UseParentContactDetailsFormGroup').show());

            $('#PersonalDetails').find('#Address1').attr('parent', '");

            
            #line 171 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                                                         // Each parent value is stored as a
                                                         // JavaScript-string-encoded literal in a "parent"
                                                         // attribute on its input. ShareDetails later copies
                                                         // that value into the field.
                                                         WriteLiteral(HttpUtility.JavaScriptStringEncode(parentDetails.Address1));

            
            #line default
            #line hidden
WriteLiteral("\');\r\n            $(\'#PersonalDetails\').find(\'#Address2\').attr(\'parent\', \'");

            
            #line 172 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                                                         WriteLiteral(HttpUtility.JavaScriptStringEncode(parentDetails.Address2));

            
            #line default
            #line hidden
WriteLiteral("\');\r\n            $(\'#PersonalDetails\').find(\'#Email\').attr(\'parent\', \'");

            
            #line 173 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                                                        WriteLiteral(HttpUtility.JavaScriptStringEncode(parentDetails.ClientEmail));

            
            #line default
            #line hidden
WriteLiteral("\');\r\n            $(\'#PersonalDetails\').find(\'#DynamicPhoneNumber\').attr(\'parent\', \'");

            
            #line 174 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                                                                   // The first phone slot goes to the main phone input
                                                                   // and the second to the alternate one, matching the
                                                                   // order set at the top.
                                                                   WriteLiteral(HttpUtility.JavaScriptStringEncode(parentPhone));

            
            #line default
            #line hidden
WriteLiteral("\');\r\n            $(\'#PersonalDetails\').find(\'#DynamicPhoneNumberAlt\').attr(\'parent\', \'");

            
            #line 175 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                                                                      WriteLiteral(HttpUtility.JavaScriptStringEncode(parentPhone2));

            
            #line default
            #line hidden
// Clicking the "true" option on load starts the form in own-details mode, with every field left
// editable. ShareDetails fills each input that has a "parent" attribute and disables it. It then
// enables again any visible input left empty, unless its id contains "Address", so blank parent
// values can still be typed. The two address lines are enabled as a pair only when Address1 is
// empty. jQuery's serialize skips disabled inputs, so fields locked here are left out of the
// Register post.
WriteLiteral(@"');

            $('[name=""HasOwnContactDetails""][value=""true""]').click();
        });

        function ShareDetails() {
            $('input[parent]').each(function (i, e) {
                $(e).val($(e).attr('parent')).attr('disabled', 'disabled');
            });

            $('input:visible').each(function (i, e) {
                if ($(e).val() == '' && $(e).attr('id').indexOf('Address') == -1) {
                    $(e).removeAttr('disabled');
                }
            });
            if ($('#Address1').val() == '') {
                $('#Address1, #Address2').removeAttr('disabled');
            }
        }

        function UnshareDetails() {
            $('input[parent]').removeAttr('disabled');
        }

        function ShowAsterisk() {
            $('.AsteriskRequired').show();
        }

        function HideAsterisk() {
            $('.AsteriskRequired').hide();
        }
    </script>

    <div");

WriteLiteral(" id=\"Content1\"");

WriteLiteral(">\r\n");

            
            #line 201 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
        // Posts to the LinkedClient action of the Account controller in the Mobile area. The
        // Register script reads this form's action and fields instead of submitting it normally.
        // Disposing the using block writes the closing form tag.
        using (Html.BeginForm("LinkedClient", "Account", new {area = "Mobile" }))
        {

            
            #line default
            #line hidden
WriteLiteral("            <fieldset>\r\n                <h3>\r\n                    <span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Register Linked ");

            
            #line 204 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                                             Write(client);

            
            #line default
            #line hidden
WriteLiteral(":</span>\r\n                    <span");

WriteLiteral(" id=\"StepSubHeading\"");

WriteLiteral(">Info</span>\r\n                </h3>\r\n\r\n                <p");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">This registration process is required to register a linked ");

            
            #line 207 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                                                                                                                             // Lowercases the label for use inside the sentence,
                                                                                                                             // e.g. "Client" becomes "client".
                                                                                                                             Write(client.ToLower());

            
            #line default
            #line hidden
WriteLiteral(" to this account. Please fill in the form as accurately as possible.</p>\r\n\r\n                " +
"<p");

WriteLiteral(" id=\"HaveYouBeenHereBeforeDescription\"");

WriteLiteral(" class=\"HaveYouBeenHereBeforeDescription\"");

WriteLiteral(">Have they seen us before?</p>\r\n                <div");

WriteLiteral(" class=\"ExistingHolder\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                            <span>");

            
            #line 214 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                             // Both ExistingClient radios bind to the same model property, so the
                             // clicked container decides which value is posted.
                             Write(Html.RadioButtonFor(m => m.ExistingClient, "true"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            <span>Yes, they are an existing ");

            
            #line 215 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                                                     Write(GlobalConfig.DisplayClientDesc);

            
            #line default
            #line hidden
WriteLiteral(".</span>\r\n                        </div>\r\n                    </div>\r\n         " +
"           <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                            <span>");

            
            #line 219 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                             Write(Html.RadioButtonFor(m => m.ExistingClient, "false"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            <span>No, they are a new ");

            
            #line 220 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                                                 Write(GlobalConfig.DisplayClientDesc);

            
            #line default
            #line hidden
WriteLiteral(".</span>\r\n                        </div>\r\n                    </div>\r\n        " +
"            <div");

WriteLiteral(" class=\"ValidationMessage Required\"");

WriteLiteral(">Required</div>\r\n                </div>\r\n\r\n                <div");

// Hidden here at first. The page script moves this group in front of the phone field inside
// PersonalDetails and shows it.
WriteLiteral(" id=\"UseParentContactDetailsFormGroup\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n                    <p>Do they have their own contact details?</p>\r\n               " +
"     <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                            <span>");

            
            #line 229 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                             // A "false" answer triggers ShareDetails and a "true" answer triggers
                             // UnshareDetails, through both the radio and the container click
                             // handlers.
                             Write(Html.RadioButtonFor(m => m.HasOwnContactDetails, "true"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            <span>Yes, they have their own details.</span" +
">\r\n                        </div>\r\n                    </div>\r\n                    <" +
"div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                            <span>");

            
            #line 233 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                             Write(Html.RadioButtonFor(m => m.HasOwnContactDetails, "false"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            <span>No, they share my details.</span>\r\n  " +
"                      </div>\r\n                    </div>\r\n                </div" +
">\r\n\r\n");

WriteLiteral("                ");

            
            #line 238 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
           // Supplies the fields the script depends on: #Password, #ConfirmPassword, #Address1,
           // #Address2, #Email, #DynamicPhoneNumber and #DynamicPhoneNumberAlt. Renaming any of
           // them silently breaks the prefill or the removal steps.
           Write(Html.Partial("PersonalDetails"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"Register\"");

WriteLiteral(" value=\"Register\"");

WriteLiteral(" class=\"LinkedPatientButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" />\r\n                <a");

// Links to the MyLinkedClients action of the Account controller.
WriteAttribute("href", Tuple.Create(" href=\"", 8981), Tuple.Create("\"", 9029)
            
            #line 241 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
, Tuple.Create(Tuple.Create("", 8988), Tuple.Create<System.Object, System.Int32>(Url.Action("MyLinkedClients", "Account")
            
            #line default
            #line hidden
, 8988), false)
);

WriteLiteral(" class=\"LinkedPatientButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(">My Linked ");

            
            #line 241 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
                                 Write(client);

            
            #line default
            #line hidden
// The plural is formed by adding "s" to the title-cased label, e.g. "My Linked Clients".
WriteLiteral("s</a>\r\n            </fieldset>\r\n");

            
            #line 243 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n\r\n    <div");

// Empty until a successful Register post puts the server's response here and hides Content1.
WriteLiteral(" id=\"Content2\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral("></div>\r\n\r\n    <div");

WriteLiteral(" class=\"SideContent\"");

WriteLiteral(">\r\n");

            
            #line 247 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
        // The name and log-on partials appear only on desktop layouts.
        if (!isMobile)
        {

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" id=\"LoginAndNameDisplay\"");

WriteLiteral(" style=\"height: 40px; line-height: 40px;\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" id=\"namedisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 250 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
               Write(Html.Partial("~/Views/Shared/_NamePartial.cshtml"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"logindisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 253 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
               Write(Html.Partial("~/Views/Shared/_LogOnPartial.cshtml"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n");

            
            #line 256 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"contactusdisplay\"");

WriteLiteral(" class=\"EnableJScrollPane\"");

// The contact panel gets a fixed 340px height only on desktop. On mobile the style attribute is
// left empty.
WriteAttribute("style", Tuple.Create(" style=\"", 9745), Tuple.Create("\"", 9808)
            
            #line 257 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
, Tuple.Create(Tuple.Create("", 9753), Tuple.Create<System.Object, System.Int32>(isMobile ? "" : "height: 340px; margin-bottom: 5px;"
            
            #line default
            #line hidden
, 9753), false)
);

WriteLiteral(">\r\n");

            
            #line 258 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
           // RenderAction writes the ContactUs output straight into the response at this point,
           // not through Write like the partials above.
           Html.RenderAction("ContactUs", "Home");

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

            
            #line 260 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
        // The separator and the My Appointments button are added only on desktop. The button goes
        // to the Index action of MyAppointmentsAndClasses by setting location.href.
        if (!isMobile)
        {

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"navigationverticalsep\"");

WriteLiteral("></div>\r\n");

            
            #line 262 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
            
            
            #line default
            #line hidden
WriteLiteral("            <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"BackToMyAppointments\"");

WriteLiteral(" value=\"My Appointments\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 10100), Tuple.Create("\"", 10174)
, Tuple.Create(Tuple.Create("", 10110), Tuple.Create("location.href=\'", 10110), true)
, Tuple.Create(Tuple.Create("", 10125), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyAppointmentsAndClasses")
            
            #line default
            #line hidden
, 10125), false)
, Tuple.Create(Tuple.Create("", 10173), Tuple.Create("\'", 10173), true)
);

WriteLiteral(" />\r\n");

            
            #line 264 "..\..\Areas\Mobile\Views\Account\LinkedClient.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n</div>");

        }
    }
}
#pragma warning restore 1591
