/*
 * Renders the mobile personal-details step as HTML for a BGPendingClient model, with inline script
 * that drives the form in the browser. Execute first decides from the request URL and GlobalConfig
 * whether date of birth, gender and address are required. Those flags then control which field
 * groups are written and are echoed into hidden inputs for the script. The script tracks validity,
 * enables the next button and checks email availability against the Account controller's
 * EmailAvailable action. The form posts to the BookNow controller's PersonalDetails action in the
 * Mobile area.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.IO;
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
    using BookingGateway;
    using BookingGateway.Utilities;
    
    #line 3 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
    using System.Web.Configuration;
    
    #line default
    #line hidden
    using System.Data.Entity;
    
    #line 2 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    #line 1 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
    using BookingGateway.Controllers;
    
    #line default
    #line hidden
    using System.IO;
    using Newtonsoft.Json;
    
    #line 2 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
    using BookingGateway.Models;
    
    #line default
    #line hidden
    using System.Security.Cryptography;
    using System.Web.UI.HtmlControls;


    /// <summary>
    /// View page typed to BGPendingClient, so each TextBoxFor, PasswordFor, HiddenFor and
    /// DropDownListFor expression below binds to a property of that model.
    /// </summary>
    public class _Page_Areas_Mobile_Views_Account_PersonalDetails_cshtml : System.Web.Mvc.WebViewPage<BGPendingClient>
    {
        public _Page_Areas_Mobile_Views_Account_PersonalDetails_cshtml()
        {
        }
        /// <summary>
        /// Casts the running HttpApplication to global_asax; the cast throws InvalidCastException
        /// if the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page in one pass, so the order of the Write and WriteLiteral calls is
        /// the order of the markup. The style bundle and the script come first, then the form, then
        /// the closing tag of the outer container.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");

    // Only booking URLs pick up the configured requirements. For example,
    // "/Mobile/BookNow/PersonalDetails" lowercases to a string containing "/booknow/", so
    // flowOverride is true. An account URL such as "/account/register" matches neither pattern and
    // leaves it false.
    var flowOverride = Request.RawUrl.ToLower().Contains("/booknow/") || Request.RawUrl.ToLower().Contains("/bookclassnow/");

    // Defaults mean that on any non-booking URL all three optional groups (date of birth, gender,
    // address) are both rendered and flagged as required.
    bool RequireDoB = true;
    bool RequireGender = true;
    bool RequireAddress = true;
    if (flowOverride)
    {
        // On a booking URL each flag comes straight from GlobalConfig, so a false setting drops
        // that group from the markup and writes "false" into its hidden input.
        RequireDoB = GlobalConfig.RequireDoB;
        RequireGender = GlobalConfig.RequireGender;
        RequireAddress = GlobalConfig.RequireAddress;
    }

WriteLiteral("\r\n\r\n");

// Picks the mobile or the desktop stylesheet bundle from ClinicUtility.IsMobile. The same test
// runs again for the isMobile script variable, so the stylesheet and the script agree only while
// IsMobile returns the same answer for one request.
Write(Styles.Render(new ClinicUtility().IsMobile(Request, Session) ? "~/Content/PersonalDetailsMobile" : "~/Content/PersonalDetails"));

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"PersonalDetails\"");

// The script variables registerPage, linkedPatientPage and isMobile are emitted as the bare
// literals true or false, so they are real JavaScript booleans rather than strings.
WriteLiteral(">\r\n    <script>\r\n        var registerPage = ");

// Because && binds tighter than ||, this reads as register || linkedclient || (logon &&
// !GuestCanBook). So "/account/logon" counts as a register page only when GuestCanBook is false,
// while "/account/register" counts whatever the setting.
Write(Request.RawUrl.ToLower().Contains("/account/register") || Request.RawUrl.ToLower().Contains("/account/linkedclient") || Request.RawUrl.ToLower().Contains("/account/logon") && !GlobalConfig.GuestCanBook ? "true" : "false");

WriteLiteral(";\r\n        var linkedPatientPage = ");

// A linked-client URL sets both linkedPatientPage and, through the expression above, registerPage.
Write(Request.RawUrl.ToLower().Contains("/account/linkedclient") ? "true" : "false");

WriteLiteral(";\r\n        var isMobile = ");

Write(new ClinicUtility().IsMobile(Request, Session) ? "true" : "false");

WriteLiteral(";\r\n        $(function() {\r\n            if (!registerPage && '");

// A C# bool prints as "True" or "False", and the script compares it inside quotes with 'True'. The
// branch therefore runs only when either new-registration booking setting is on and the page is
// not a register page.
Write(GlobalConfig.AllowBookingsForNewRegistrations || GlobalConfig.AllowClassBookingsForNewRegistrations);

WriteLiteral(@"' == 'True') {
                var guestExistingCheckbox = $('[name=ExistingClient]:checked').val();
                if (guestExistingCheckbox != null) {
                    $('#ExistingClient_PersonalDetails').val(guestExistingCheckbox);
                }
            } else {
                $('#PersonalDetails').find('.InformationMobile').hide();
                $('#PersonalDetails').find('#OptionalPasswordDesc').hide();
            }

            var nbtn = $('#NextButton');
            if (typeof(FindInNewGuestClassContext) == typeof(Function) && $('body').hasClass('openedClass'))
                nbtn = FindInNewGuestClassContext(null, '#NextButton').removeAttr('disabled');
            if (typeof(FindInNewGuestContext) == typeof(Function) && $('body').hasClass('openedAppointment'))
                nbtn = FindInNewGuestContext(null, '#NextButton').removeAttr('disabled');
            nbtn.removeAttr('disabled');

            var defaultDate = new Date(1990, 0);
            var minDate = new Date(1900, 0);

            $('#PersonalDetails').find('#DateOfBirth').datepicker({
                buttonText: '',
                showOn: 'button',
                buttonImageOnly: false,
                changeMonth: true,
                changeYear: true,
                dateFormat: 'dd/mm/yy',
                showAnim: 'fadeIn',
                duration: 'fast',
                minDate: new Date('01/01/1900'),
                yearRange: '1900:c',
                constrainInput: false
            }).addClass('dpDate').attr('placeholder', 'DoB (DD/MM/YYYY)*');

            registerConvenientDateInput($('#PersonalDetails').find('#DateOfBirth'));

            $('#PersonalDetails').find('#Gender').val(-1);
            $('#PersonalDetails').find('#Gender').find('[value=""-1""]').attr('disabled', 'disabled');

            $('#PersonalDetails').find('#Gender').addClass('GenderNotSet').on('change', function (ev) {
                var index = parseInt($(this).children(':selected').val());
                var className = ""GenderNotSet"";
                switch (index) {
                    case 0:
                        className = ""GenderNotSpecified"";
                        break;
                    case 1:
                        className = ""GenderMale"";
                        break;
                    case 2:
                        className = ""GenderFemale"";
                        break;
                }
                $(this).removeClass('GenderNotSet').removeClass('GenderNotSpecified').removeClass('GenderMale').removeClass('GenderFemale').addClass(className);
            });

            $('#PersonalDetails').find('#Email').blur(function () {
                checkEmailExists();
            });

            // Prevent unicode characters which appear as ???
            $('#PersonalDetails').find('input[type=""text""], input[type=""tel""]').change(function (event) {
                var self = $(this);
                self.val(self.val().replace(/[^\w\sa-zA-Z1-9\-\/@\.\,\(\)+]/gi, ''));
            });

            var PersonalDetailsNextButtonGrayInterval = setInterval(function(){
                var form = $('#PersonalDetails').find('form');
                if (form.length < 1)
                    form = $('#PersonalDetails').closest('form');

                var nbtn = $('#NextButton');
                if (typeof(FindInNewGuestClassContext) == typeof(Function) && $('body').hasClass('openedClass'))
                    nbtn = FindInNewGuestClassContext(null, '#NextButton');
                if (typeof(FindInNewGuestContext) == typeof(Function) && $('body').hasClass('openedAppointment'))
                    nbtn = FindInNewGuestContext(null, '#NextButton');

                if (nbtn.length < 1)
                    nbtn = $('#Register');

                if ($('#PersonalDetails').is(':visible')){
                    ValidatePersonalDetails(false, function(result){
                        result = result && !form.find('#Email').attr('error');

                        nbtn.attr('valid', result);
                        if (result)
                            nbtn.removeAttr('disabled');
                    });
                }
                else{
                    nbtn.attr('valid', true);
                    nbtn.removeAttr('disabled');
                    clearInterval(PersonalDetailsNextButtonGrayInterval);
                }
            }, 500)
        });

        function checkEmailExists(callback) {
            var shouldCallback = typeof (callback) === typeof (Function);
            var password = $('#PersonalDetails').find('#Password');
            var self = $('#PersonalDetails').find(""#Email"");

            // Remove whitespace from autofill or copy/paste
            self.val(self.val().trim());

            if (self.val().length <= 4){
                if (shouldCallback)
                    callback(false)
                return;
            }
            if (!password || !password.val()){
                if (self.attr('error') === 'available')
                    self.attr('error', null);
                if (shouldCallback)
                    callback(true)
                return true;
            }
            $.ajax({
                type: ""POST"",
                url: '");

// Resolves the EmailAvailable action on the Account controller in the Mobile area and writes the
// URL into the script's ajax call as a string literal.
Write(Url.Action("EmailAvailable", "Account", new{Area = "Mobile"}));

// The POST carries the trimmed email as Email. A truthy response, or a linked client whose
// HasOwnContactDetails choice is 'false', sets data-available and clears an 'available' error. Any
// other response sets the error attribute to 'available'. The error handler is empty, so when the
// request fails the callback is never called.
WriteLiteral(@"',
                data: {'Email' : self.val()},
                async: false,
                error: function (xhr, status, error) {
                },
                success: function (response, status, xhr) {
                    var self = $('#PersonalDetails').find(""#Email"");
                    var result = false;

                    // If the linked patient has chosen to use parent email we don't need to validate email
                    if (response || $('#LinkedClient').find('[name=""HasOwnContactDetails""]:checked').val() == 'false') {
                        self.attr('data-available', 'true');
                        if (self.attr('error') === 'available')
                            self.attr('error', null);
                        result = true;
                    }
                    else {
                        self.data('data-available', null).attr('error', 'available');
                        result = false;
                    }
                    if (shouldCallback) {
                        callback(result);
                    }
                }
            });
        }
    </script>

");

    // The using block writes the opening form tag here and the closing tag when the block ends
    // after the fieldset. That places the form inside #PersonalDetails, which is where the
    // script's interval looks before falling back to an enclosing form.
    using (Html.BeginForm("PersonalDetails", "BookNow", new {Area = "Mobile"}))
    {
WriteLiteral("        <fieldset>\r\n            <div>\r\n                <p");

WriteLiteral(" class=\"alert InformationMobile\"");

WriteLiteral(">\r\n                    An appointment ");

// ViewBag.AppDetail goes through Write, so a string value is HTML-encoded into the reservation
// message.
Write(ViewBag.AppDetail);

WriteLiteral(" is currently being reserved for you.\r\n                    <br />\r\n                    <br />\r\n                    Please provide your details so we can complete your booking.\r\n                </p>\r\n\r\n                <input hidden readonly");

WriteLiteral(" id=\"RequireDoB\"");

// Hidden, read-only inputs with ids RequireDoB, RequireGender and RequireAddress hand the
// server-side flags to the browser. Html.Raw writes the bare "true" or "false" with no encoding.
WriteAttribute("value", Tuple.Create(" value=\"", 8529), Tuple.Create("\"", 8579)
            
            #line 340 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
, Tuple.Create(Tuple.Create("", 8537), Tuple.Create<System.Object, System.Int32>(Html.Raw(RequireDoB ? "true" : "false")
            
            #line default
            #line hidden
, 8537), false)
);

WriteLiteral(" />\r\n                <input hidden readonly");

WriteLiteral(" id=\"RequireGender\"");

// Same handoff for the gender flag, written whether or not the gender field itself is rendered.
WriteAttribute("value", Tuple.Create(" value=\"", 8642), Tuple.Create("\"", 8695)
            
            #line 341 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
 , Tuple.Create(Tuple.Create("", 8650), Tuple.Create<System.Object, System.Int32>(Html.Raw(RequireGender ? "true" : "false")
            
            #line default
            #line hidden
, 8650), false)
);

WriteLiteral(" />\r\n                <input hidden readonly");

WriteLiteral(" id=\"RequireAddress\"");

// Same handoff for the address flag, written whether or not the address fields are rendered.
WriteAttribute("value", Tuple.Create(" value=\"", 8759), Tuple.Create("\"", 8813)
            
            #line 342 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
   , Tuple.Create(Tuple.Create("", 8767), Tuple.Create<System.Object, System.Int32>(Html.Raw(RequireAddress ? "true" : "false")
            
            #line default
            #line hidden
, 8767), false)
);

WriteLiteral(" />\r\n\r\n                <div");

WriteLiteral(" id=\"PersonalDetailsInner\"");

WriteLiteral(" class=\"StepContainer\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 346 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
               // The id is overridden to ExistingClient_PersonalDetails because that is the id the
               // script targets when it copies the checked ExistingClient radio value. The copied
               // value then posts back as the model's ExistingClient.
               Write(Html.HiddenFor(model => model.ExistingClient, new { id = "ExistingClient_PersonalDetails" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"form-group-half\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" id=\"PersonalDetailsNameIcon\"");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-user\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                            ");

            
            #line 350 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                       // The mandatory inputs here and below share the
                       // PersonalDetailsRequiredField class, and each maxlength caps browser input
                       // only. Name takes up to 20 characters and Surname up to 40.
                       Write(Html.TextBoxFor(model => model.Name, new { @class = "form-control PersonalDetailsRequiredField", placeholder = "First Name*", @maxlength = "20" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            <div");

WriteLiteral(" class=\"ValidationMessage Required\"");

WriteLiteral(">Required</div>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"form-group-half\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 354 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                       Write(Html.TextBoxFor(model => model.Surname, new { @class = "form-control PersonalDetailsRequiredField", placeholder = "Surname*", @maxlength = "40" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            <div");

WriteLiteral(" class=\"ValidationMessage Required\"");

WriteLiteral(">Required</div>\r\n                        </div>\r\n                        <p");

WriteLiteral(" id=\"RequiredFieldDescription\"");

WriteLiteral(" class=\"RequiredFieldDescription ThemeText\"");

WriteLiteral(">required field *</p>\r\n                    </div>\r\n                    \r\n");

            
            #line 359 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                    
            

            
            #line default
            #line hidden
            
            #line 359 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                     // The shared row is written only when at least one of its two halves is
                     // wanted. For example, RequireDoB false and RequireGender true writes a row
                     // holding only the gender half, and both false writes no row at all.
                     if (RequireDoB || RequireGender)
                    {

            
            #line default
            #line hidden
WriteLiteral("                            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n");

            
            #line 362 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                                
            

            
            #line default
            #line hidden
            
            #line 362 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                                 // With RequireDoB false, no DateOfBirth input exists, so the
                                 // script's datepicker and date-input selectors for #DateOfBirth
                                 // match nothing.
                                 if (RequireDoB)
                                {

            
            #line default
            #line hidden
WriteLiteral("                                        <div");

WriteLiteral(" class=\"form-group-half\"");

WriteLiteral(">\r\n                                            <span");

WriteLiteral(" id=\"PersonalDetailsBirthdayIcon\"");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-birthday-cake\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                                            ");

                                       // Type tel brings up a numeric keypad on phones. A
                                       // maxlength of 10 fits exactly DD/MM/YYYY, such as
                                       // 31/12/1990, which matches the datepicker's dd/mm/yy
                                       // format, where jQuery UI's yy is a four-digit year.
                                       Write(Html.TextBoxFor(model => model.DateOfBirth, new { @class = "form-control PersonalDetailsRequiredField", placeholder = "Date of Birth*", type = "tel", @maxlength = "10"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            <div");

WriteLiteral(" class=\"ValidationMessage Required Value\"");

WriteLiteral(">Please enter a valid DOB (DD/MM/YYYY)</div>\r\n                                        </div>\r\n");

            
            #line 370 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 372 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                                
            

            
            #line default
            #line hidden
            
            #line 372 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                                 // With RequireGender false, no Gender select exists, and the
                                 // script's initial -1 value and change handler match nothing.
                                 if (RequireGender)
                                {

            
            #line default
            #line hidden
WriteLiteral("                                        <div");

WriteLiteral(" class=\"form-group-half\"");

WriteLiteral(">\r\n                                            <span");

WriteLiteral(" id=\"PersonalDetailsGenderIcon\"");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-transgender-alt\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                                            ");

                                       // Options come from the BGPendingClient.Genders enum
                                       // through SelectListItemHelper. The script then forces the
                                       // value to -1 and disables the option whose value is "-1",
                                       // so that option shows as the starting choice but cannot be
                                       // picked again.
                                       Write(Html.DropDownListFor(model => model.Gender, SelectListItemHelper.EnumToSelectListItems<BGPendingClient.Genders>(), new { @class = "form-control", placeholder = "Gender*", required = "required" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            <div");

WriteLiteral(" class=\"ValidationMessage Required\"");

WriteLiteral(">Required</div>\r\n                                        </div>\r\n");

            
            #line 380 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </div>\r\n");

            
            #line 383 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"form-group-half\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" id=\"PersonalDetailsPhoneIcon\"");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-phone\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                            ");

            
            #line 389 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                       // The preferred number is a required field and the alternate number is not.
                       // Both use type tel and are capped at 15 characters.
                       Write(Html.TextBoxFor(model => model.DynamicPhoneNumber, new { @class = "form-control PersonalDetailsRequiredField", type = "tel", placeholder = "Preferred Number*", @maxlength = "15" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            <div");

WriteLiteral(" class=\"ValidationMessage Required\"");

WriteLiteral(">Required</div>\r\n                        </div>\r\n\r\n                        <div");

WriteLiteral(" class=\"form-group-half\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 393 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                       // The alternate number has no PersonalDetailsRequiredField class and no
                       // Required message, unlike the preferred number above.
                       Write(Html.TextBoxFor(model => model.DynamicPhoneNumberAlt, new { @class = "form-control", type = "tel", placeholder = "Alternate Number", @maxlength = "15" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </div>\r\n                    </div>\r\n                    \r\n");

            
            #line 396 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                    
            

            
            #line default
            #line hidden
            
            #line 396 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                     // The address row is left out entirely when RequireAddress is false, and the
                     // hidden RequireAddress input then reads "false".
                     if (RequireAddress)
                    {

            
            #line default
            #line hidden
WriteLiteral("                            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                                <div");

WriteLiteral(" class=\"form-group-half\"");

WriteLiteral(">\r\n                                    <span");

WriteLiteral(" id=\"PersonalDetailsAddressIcon\"");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-stream-home-house\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                                    ");

                               // Only the first address line is marked required. Both lines are
                               // capped at 40 characters.
                               Write(Html.TextBoxFor(model => model.Address1, new { @class = "form-control PersonalDetailsRequiredField", placeholder = "Address*", @maxlength = "40" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                    <div");

WriteLiteral(" class=\"ValidationMessage Required\"");

WriteLiteral(">Required</div>\r\n                                </div>\r\n\r\n                                <div");

WriteLiteral(" class=\"form-group-half\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

                               Write(Html.TextBoxFor(model => model.Address2, new { @class = "form-control", placeholder = "Address Line 2", @maxlength = "40" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                </div>\r\n                            </div>\r\n");

            
            #line 408 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" id=\"PersonalDetailsMailIcon\"");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-line-mail\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                        ");

            
            #line 411 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                   // Type email and the 50-character cap apply in the browser. Leaving this input
                   // runs checkEmailExists, and its error attribute also feeds the interval's
                   // validity result.
                   Write(Html.TextBoxFor(model => model.Email, new { @class = "form-control PersonalDetailsRequiredField", placeholder = "Email Address*", type = "email", @maxlength = "50" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        <div");

WriteLiteral(" class=\"ValidationMessage Value Required\"");

WriteLiteral(">Email address is not valid</div>\r\n                        <div");

WriteLiteral(" class=\"ValidationMessage Available\"");

// This message sits beside the input whose error attribute checkEmailExists sets to 'available'
// when the server reports the address as taken.
WriteLiteral(">Email address is already in use</div>\r\n                    </div>\r\n\r\n                    <p");

// The script hides this note, and the InformationMobile message, on register pages or when neither
// new-registration booking setting is on.
WriteLiteral(" id=\"OptionalPasswordDesc\"");

WriteLiteral(" class=\"OptionalPasswordDesc\"");

WriteLiteral(">Setup a password and manage your appointments online (optional)</p>\r\n                    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"form-group-half\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" id=\"PersonalDetailsPasswordIcon\"");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-lock\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                            ");

            
            #line 418 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                       // The 12-character maxlength enforces only the upper end of the 6-12 range
                       // given in the message below. autocomplete off asks the browser not to
                       // prefill the field.
                       Write(Html.PasswordFor(model => model.Password, new { autocomplete = "off", @class = "form-control", placeholder = "Password", @maxlength = "12" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            <div");

WriteLiteral(" class=\"ValidationMessage Value Required\"");

WriteLiteral(">Passwords must be 6-12 characters</div>\r\n                        </div>\r\n\r\n                        <div");

WriteLiteral(" class=\"form-group-half\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 422 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
                       // The confirmation field uses the same 12-character cap and autocomplete
                       // setting as the password above.
                       Write(Html.PasswordFor(model => model.ConfirmPassword, new { autocomplete = "off", @class = "form-control", placeholder = "Password (confirm)", @maxlength = "12" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            <div");

WriteLiteral(" class=\"ValidationMessage Value Required\"");

WriteLiteral(">Passwords do not match</div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n");

            
            #line 428 "..\..\..\Areas\Mobile\Views\Account\PersonalDetails.cshtml"
    }

            
            #line default
            #line hidden
// Closes #PersonalDetails after the form has already closed. Both the interval's visibility check
// and every script selector are scoped to this container.
WriteLiteral("</div>");

        }
    }
}
#pragma warning restore 1591
