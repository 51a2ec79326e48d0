/*
 * Renders an HTML fragment where a guest picks one appointment type from the model's options.
 * Execute writes an inline script, opens a container div, and then writes one radio-button row per
 * option. Each row holds a description, an optional fee badge and an optional long description.
 * The option count is taken once at the start and adds extra CSS classes when there is exactly one
 * option. On page load the script checks the first radio in the rdbAppTypeGrp group and applies
 * uniform styling. Clicking a row's outer label checks that row's radio and refreshes the styling.
 */
using System.Linq;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using BookingGateway.Models;

namespace ASP
{
    public class _Page_Areas_Mobile_Views_BookNow_FilterAppTypes_cshtml : WebViewPage<FilterAppTypesGuest>
    {
        public _Page_Areas_Mobile_Views_BookNow_FilterAppTypes_cshtml()
        {
        }

        public override void Execute()
        {
            // Count() walks AppTypeOptions once here, and the foreach below walks it again. The
            // result is only compared with 1, to mark the container and each row when a single
            // option is shown.
            int appTypeCount = Model.AppTypeOptions.Count();

            WriteLiteral("\r\n<script>\r\n    $(function(){\r\n        $('[name=\"rdbAppTypeGrp\"]:first').prop('checked', 'checked');\r\n        $('[name=\"AppTypes\"][type=\"radio\"]').uniform();\r\n        $('[name=\"rdbAppTypeGrp\"][type=\"radio\"]').uniform();\r\n\r\n        $('.MultiRadio > label').click(function () {\r\n            $(this).find('input[type=\"radio\"]').prop('checked', 'checked');\r\n            $.uniform.update();\r\n        });\r\n    });\r\n</script>\r\n<div");
            WriteLiteral(" id=\"FilteredAppointments\"");
            WriteLiteral(" class=\"AccordionSection form-group ");
            // With exactly one option the container gets OnlyOneAppTypeVisible_Parent. Otherwise
            // an empty string is written, leaving only a trailing space in the class attribute.
            Write(appTypeCount == 1 ? "OnlyOneAppTypeVisible_Parent" : string.Empty);
            WriteLiteral("\"");
            WriteLiteral(">\r\n    <div");
            WriteLiteral(" class=\"list-group MultiRadio FilterPractitionerRadio\"");
            WriteLiteral(">\r\n");

            foreach (AppTypeOptionGuest option in Model.AppTypeOptions)
            {
                // The fee text comes from MinFee and MaxFee formatted with "C", the current
                // culture's currency format. For example, Min 50 and Max 80 give "$50.00 - $80.00"
                // under en-US, while Min 50 with Max 50 or Max null gives "$50.00". A null MinFee
                // leaves the text empty even when MaxFee has a value.
                string fee = string.Empty;
                if (option.MinFee.HasValue)
                {
                    fee = option.MinFee.Value.ToString("C");
                    if (option.MinFee != option.MaxFee && option.MaxFee.HasValue)
                    {
                        fee = fee + " - " + option.MaxFee.Value.ToString("C");
                    }
                }

                WriteLiteral("            <label");
                WriteLiteral(" style=\"width:100%;\"");
                WriteLiteral(" class=\"");
                Write(appTypeCount == 1 ? "OnlyOneAppTypeVisible" : string.Empty);
                WriteLiteral("\"");
                WriteLiteral(">\r\n                <div");
                WriteLiteral(" class=\"panel panel-default panel-body\"");
                WriteLiteral(" style=\"margin-left:20px; margin-bottom:0px;\"");
                WriteLiteral(">\r\n                    <label");
                WriteLiteral(" for=\"");
                // The for value matches the radio id written below (rdbAppType plus AppTypeID), so
                // clicking the text also checks the radio.
                Write("rdbAppType" + option.AppTypeID);
                WriteLiteral("\"");
                WriteLiteral(" id=\"");
                Write("lblAppType" + option.AppTypeID);
                WriteLiteral("\"");
                WriteLiteral(" style=\"font-weight:normal; font-size:20px; display:inline;\"");
                WriteLiteral(">\r\n                        <table");
                WriteLiteral(" cellpadding=\"0\"");
                WriteLiteral(" cellspacing=\"0\"");
                WriteLiteral(">\r\n                            <tr>\r\n                                <td");
                WriteLiteral(" style=\"padding-left: 0px;\"");
                WriteLiteral(">\r\n");
                WriteLiteral("                                    ");
                // Every option shares the name rdbAppTypeGrp, so only one can be checked at a
                // time, and the posted value is the AppTypeID. The script's :first selector checks
                // the first option rendered here.
                Write(Html.RadioButton("rdbAppTypeGrp", option.AppTypeID, new { id = "rdbAppType" + option.AppTypeID, style = "position:inherit;", @class = "FilterAppTypeOption" }));
                WriteLiteral("\r\n                                </td>\r\n                                <td");
                WriteLiteral(" style=\"padding-left: 5px; width: 100%\"");
                WriteLiteral(">\r\n                                    <span");
                WriteLiteral(" class=\"AppTypeDescription\"");
                WriteLiteral(">");
                // Write HTML-encodes plain strings, unlike WriteLiteral, so description text is
                // escaped.
                Write(option.Description);
                WriteLiteral("</span>\r\n                                    <span");
                WriteLiteral(" id=\"PriceBadge\"");
                WriteLiteral(" class=\"badge mobbadge\"");
                WriteLiteral(" style=\"font-size: 12px !important; line-height: 1; margin-top: 0px; ");
                // When the fee text is empty the badge span is still written but hidden with
                // display:none.
                Write(!string.IsNullOrEmpty(fee) ? "" : "display:none;");
                WriteLiteral("\"");
                WriteLiteral(">\r\n");
                WriteLiteral("                                        ");
                Write(fee);
                WriteLiteral("\r\n                                    </span>\r\n");

                // The long-description paragraph is written only if the text has at least one
                // non-whitespace character.
                if (!string.IsNullOrWhiteSpace(option.BGLongDescription))
                {
                    WriteLiteral("                                        <p");
                    WriteLiteral(" class=\"LongDescription\"");
                    WriteLiteral(" style=\"color: #777; font-size: 16px; margin-top: 5px;\"");
                    WriteLiteral(">");
                    Write(option.BGLongDescription);
                    WriteLiteral("</p>\r\n");
                }

                WriteLiteral("                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </label>\r\n                </div>\r\n            </label>\r\n");
            }

            // Closes the list and container opened before the loop. With zero options the result
            // is an empty list.
            WriteLiteral("    </div>\r\n</div>");
        }
    }
}
