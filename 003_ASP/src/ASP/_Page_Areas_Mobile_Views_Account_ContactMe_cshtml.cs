/*
 * Renders a mobile contact-me form for a BookingGateway.Models.ContactMe model, along with the
 * jQuery script that drives it. Execute writes the script first. It then writes the phone-number
 * section, whose layout depends on whether Model.ContactPhoneList has entries, followed by the
 * contact-time choices and a hidden success message. The script finds everything by element id, so
 * ids such as ContactPhoneSelect, EnterNumberTextbox, ContactDateTime and ContactMeSuccess link
 * the markup to the handlers. On submit it posts phone, times and booking location to the Account
 * controller's ContactMeSubmit action, and a truthy reply replaces the form with the success
 * message.
 */
namespace ASP {
    using System;
    using System.Web.Mvc.Html;
    
    
    /// <summary>
    /// Typed view page whose Model is a ContactMe; only ContactPhoneList is read from it here.
    /// </summary>
    public class _Page_Areas_Mobile_Views_Account_ContactMe_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.ContactMe> {
        
        public _Page_Areas_Mobile_Views_Account_ContactMe_cshtml() {
        }
        
        /// <summary>
        /// Returns the current request's application object cast to global_asax; the cast throws
        /// InvalidCastException if the instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Writes the response in document order. The script comes before the markup it targets,
        /// but its handlers bind inside $(function(){...}), so the ids already exist when it runs.
        /// </summary>
        public override void Execute() {

WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

// The submit handler checks three things in order: a phone number is chosen or typed, no
// validation error is visible, and an empty specified time gets a default. Example: when
// ContactPhoneList is empty, ContactPhoneSelect is never rendered, so its :checked test is false
// and an empty textbox stops the post.
WriteLiteral(@">
    $(function(){
        $('#ContactMeSubmitButton').click(function () {
            var self = $(this);
            var form = self.closest('#ContactMeForm');

            if (($('#ContactPhoneSelect').is(':checked') == false) && ($('#EnterNumberTextbox').val() == """")) {
                $('#EnterNumberTextbox').addClass('input-validation-error');
                $('#ValidationNumber').show();
                return;
            }

            if ($('.input-validation-error').is(':visible')) {
                return;
            }

            if (($('#ContactTimeSpecify').is(':checked')) && ($('#ContactDateTime').find('textarea').val() == """")) {
                $('#ContactDateTime').find('textarea').val('As soon as possible');
            }
            $.post('");

            
            #line default
            #line hidden
            
            #line 34 "..\..\Areas\Mobile\Views\Account\ContactMe.cshtml"
                  // Write HTML-encodes the generated action URL, which then lands inside the
                  // JavaScript string passed to $.post.
                  Write(Url.Action("ContactMeSubmit", "Account"));

            
            #line default
            #line hidden
// ContactPhone is taken from the dropdown when the select radio is checked, otherwise from the
// textbox. ContactDatesTimes falls back to 'As soon as possible' for the ASAP choice or an empty
// textarea. The callback always hides the button's container and passes xhr to UserAuthenticated,
// but only a truthy data shows ContactMeSuccess. uniform() skips inputs already wrapped by an
// element whose id starts with 'uniform'. Row clicks set the radio and call $.uniform.update so
// the styled control redraws.
WriteLiteral(@"',
            {
                ContactPhone: ($('#ContactPhoneSelect').is(':checked') ? $('#ContactNumberDDL').val() : $('#EnterNumberTextbox').val()),
                ContactDatesTimes: ($('#ContactTimeAsap').is(':checked') ? 'As soon as possible' : ($('#ContactDateTime').find('textarea').val() != '' ? $('#ContactDateTime').find('textarea').val() : 'As soon as possible')),
                ContactBookingLocation: BookingLocationName
            },
            function (data, status, xhr) {
                $('#ContactMeSubmitButton').parent().hide();
                UserAuthenticated(xhr);

                if (data) {
                    $('#ContactMeForm').hide();
                    $('#ContactMeFormButtons').hide();
                    $('#ContactMeConfirm').scrollTop(0);
                    $('#ContactMeSuccess').show();
                }
            });
        });

        $('#ContactMeForm').find('input:checkbox, input:radio').each(function (i, e) {
            if ($(e).parent().parent().filter('[id^=""uniform""]').length == 0)
                $(e).uniform();
        });

        $('#ContactPhoneSelect').parents('tr').click(function () {
            $('#EnterNumberTextbox').hide();
            $('#ContactNumber').show();
            $('#PhoneTextLabel').text('Select your contact number');
            $('#ContactPhoneSelect').prop('checked', true);
            $('#EnterNumberTextbox').removeClass('input-validation-error');
            $('#ValidationNumber').hide();
            $.uniform.update();
        });

        $('#ContactPhoneEnter').parents('tr').click(function () {
            $('#EnterNumberTextbox').show();
            $('#ContactNumber').hide();
            $('#PhoneTextLabel').text('Specify your contact number');
            $('#ContactPhoneEnter').prop('checked', true);
            $.uniform.update();
        });

        $('#ContactPhoneSelect').change(function () {
            $('#EnterNumberTextbox').hide();
            $('#ContactNumber').show();
            $('#PhoneTextLabel').text('Select your contact number');
            $('#EnterNumberTextbox').removeClass('input-validation-error');
            $('#ValidationNumber').hide();
        });

        $('#ContactPhoneEnter').change(function () {
            $('#EnterNumberTextbox').show();
            $('#ContactNumber').hide();
            $('#PhoneTextLabel').text('Specify your contact number');
        });

        $('#ContactTimeAsap').parents('tr').click(function () {
            $('#ContactDateTime').hide(400);
            $('#ContactTimeAsap').prop('checked', true);
            $.uniform.update();
        });

        $('#ContactTimeSpecify').parents('tr').click(function () {
            $('#ContactDateTime').show(400);
            $('#ContactTimeSpecify').prop('checked', true);
            $.uniform.update();
        });

        $('#ContactTimeAsap').change(function () {
            $('#ContactDateTime').hide(400);
        });

        $('#ContactTimeSpecify').change(function () {
            $('#ContactDateTime').show(400);
        });

        $('#EnterNumberTextbox').blur(function () {
            if ($('#EnterNumberTextbox').val() != """") {
                $('#EnterNumberTextbox').removeClass('input-validation-error');
                $('#ValidationNumber').hide();
            }
        });
    });
</script>
<div");

// The success callback hides this container, and uniform() styles the checkboxes and radios inside
// it.
WriteLiteral(" id=\"ContactMeForm\"");

WriteLiteral(">\r\n    <div>\r\n");

            
            #line 91 "..\..\Areas\Mobile\Views\Account\ContactMe.cshtml"
         // With at least one stored number, the user chooses between the dropdown and a free-text
         // box. With none, only the free-text box is rendered and it becomes required. A null
         // ContactPhoneList throws NullReferenceException here.
         if (Model.ContactPhoneList.Count > 0)
        {

            
            #line default
            #line hidden
WriteLiteral("            <p>Please select your preferred contact number:</p>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(" cellpadding=\"0\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(">\r\n                    <tr>\r\n                        <td>\r\n                            <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"ContactPhoneSelect\"");

WriteLiteral(" name=\"PreferredNumber\"");

// The select option starts checked, which matches the dropdown being visible and the textbox
// hidden; the submit check depends on this default.
WriteLiteral(" checked=\"checked\"");

WriteLiteral(" />\r\n                        </td>\r\n                        <td>\r\n                            <span>Select an existing contact number</span>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(" cellpadding=\"0\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(">\r\n                    <tr>\r\n                        <td>\r\n                            <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"ContactPhoneEnter\"");

WriteLiteral(" name=\"PreferredNumber\"");

WriteLiteral(" />\r\n                        </td>\r\n                        <td>\r\n                            <span>Enter another contact number</span>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </div>\r\n");

WriteLiteral("            <p");

WriteLiteral(" id=\"PhoneTextLabel\"");

WriteLiteral(">Select your contact number</p>\r\n");

WriteLiteral("            <div");

WriteLiteral(" id=\"ContactNumber\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 135 "..\..\Areas\Mobile\Views\Account\ContactMe.cshtml"
           // The dropdown is named ContactNumber but its id is set to ContactNumberDDL, because
           // the wrapping div already uses the id ContactNumber for show and hide.
           Write(Html.DropDownList("ContactNumber", Model.ContactPhoneList, new { @class = "form-control", id = "ContactNumberDDL" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" id=\"EnterNumberTextboxHolder\"");

WriteLiteral(" style=\"position: relative\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" id=\"EnterNumberTextbox\"");

// Hidden at first because selecting an existing number is the default; the ContactPhoneEnter
// handlers show it.
WriteLiteral(" style=\"display:none\"");

WriteLiteral(" maxlength=\"15\"");

WriteLiteral(" />\r\n                <div");

WriteLiteral(" class=\"ValidationMessage\"");

// The submit check shows this message; the blur handler hides it once text is entered, and so does
// choosing the select option.
WriteLiteral(" id=\"ValidationNumber\"");

WriteLiteral(" style=\"float:right; display:none;\"");

WriteLiteral("><span");

WriteLiteral(" class=\"field-validation-error\"");

WriteLiteral(">Required</span></div>\r\n            </div>\r\n");

            
            #line 143 "..\..\Areas\Mobile\Views\Account\ContactMe.cshtml"
        }
        else
        {

            
            #line default
            #line hidden
// This branch renders no ValidationNumber element, so a failed check only adds the error class to
// the textbox. While that class is visible it blocks later submits, until blur finds text and
// removes it.
WriteLiteral("           <p>Specify your contact number:</p>\r\n");

WriteLiteral("           <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" id=\"EnterNumberTextbox\"");

WriteLiteral(" maxlength=\"15\"");

WriteLiteral(" />\r\n");

            
            #line 147 "..\..\Areas\Mobile\Views\Account\ContactMe.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("\r\n        <p>Please specify your preferred contact times:</p>\r\n\r\n        <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(" cellpadding=\"0\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(">\r\n                <tr>\r\n                    <td>\r\n                        <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"ContactTimeAsap\"");

WriteLiteral(" name=\"PreferredTimes\"");

// ASAP is the default choice, which is why ContactDateTime starts hidden.
WriteLiteral(" checked=\"checked\"");

WriteLiteral(" />\r\n                    </td>\r\n                    <td>\r\n                        <span>As soon as possible</span>\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(" cellpadding=\"0\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(">\r\n                <tr>\r\n                    <td>\r\n                        <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"ContactTimeSpecify\"");

WriteLiteral(" name=\"PreferredTimes\"");

WriteLiteral(" />\r\n                    </td>\r\n                    <td>\r\n                        <span>Specify below</span>\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" id=\"ContactDateTime\"");

// The hidden start pairs with the ASAP default; the Specify handlers reveal this div with a 400 ms
// animation.
WriteLiteral(" style=\"margin-top: 10px; display: none\"");

WriteLiteral(">\r\n            <textarea");

WriteLiteral(" class=\"form-control\"");

// The textarea has no id; the script reaches it through #ContactDateTime's find('textarea'), so it
// must stay the only textarea in that div.
WriteLiteral(" maxlength=\"200\"");

WriteLiteral(" rows=\"3\"");

WriteLiteral(" cols=\"1\"");

WriteLiteral(" style=\"resize: none;\"");

WriteLiteral("></textarea>\r\n            <div");

WriteLiteral(" style=\"font-size: 0.8em; color: #999;\"");

WriteLiteral(">\r\n                Max 200 characters\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n<div");

WriteLiteral(" id=\"ContactMeSuccess\"");

// Stays hidden until the post returns a truthy reply.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    <p>Your contact request has been successfully sent.</p>\r\n    <p>A member of our staff will contact you during your preferred times to assist in booking an appointment.</p>\r\n</div>\r\n");

        }
    }
}
