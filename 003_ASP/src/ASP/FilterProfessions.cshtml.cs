/*
 * Renders a profession picker for the mobile booking flow, grouped under location blocks. It first
 * builds a location-to-professions map, either from the first location plus the full profession
 * list or from the grouping already in the model, depending on GlobalConfig.BookingOrder. It then
 * writes one container per location, and inside it one radio button with a matching text label per
 * profession. Every radio button shares a single group name. A closing script restyles those radio
 * buttons with the jQuery uniform plugin.
 */
#pragma warning disable 1591

namespace ASP
{
    using BookingGateway;
    using BookingGateway.Controllers;
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using ASP;
    using System.Web.Mvc.Html;
    using System.Web.UI.WebControls;
    using System.Web.WebPages;

    public class _Page_Areas_Mobile_Views_BookNow_FilterProfessions_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.FilterLocations>
    {
        public _Page_Areas_Mobile_Views_BookNow_FilterProfessions_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application object to global_asax, so the cast throws
        /// InvalidCastException if the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 4 "..\..\Areas\Mobile\Views\BookNow\FilterProfessions.cshtml"

      // Each key becomes one location block in the outer loop below, and its list becomes that
      // block's radio buttons, written in the dictionary's enumeration order.
      Dictionary<SelectListItem, List<SelectListItem>> _LocationsWithProfessions = new Dictionary<SelectListItem, List<SelectListItem>>();

      // When BookingOrder is 1 only the first location is paired with the full profession list. In
      // that case an empty Locations adds no entry. Any other value uses the grouping the model
      // supplies.
      if (BookingGateway.Utilities.GlobalConfig.BookingOrder == 1)
      {
        SelectListItem firstLocation = Model.Locations.FirstOrDefault();
        if (firstLocation != null)
        {
            _LocationsWithProfessions.Add(firstLocation, Model.Professions);
        }
      }
      else
      {
        // The model's map replaces the empty one outright, so the markup below follows whatever
        // locations and lists the model grouped.
        _LocationsWithProfessions = Model.LocsWithProfs;
      }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"AccordionProfessionOptions\"");

WriteLiteral(" class=\"AccordionSection form-group\"");

// The whole section is hidden unless there are at least two professions to choose between: with
// Professions.Count of 1 the style is "display:none;", with 3 it is empty. The count comes from
// Model.Professions even when the blocks come from LocsWithProfs.
WriteAttribute("style", Tuple.Create(" style=\"", 609), Tuple.Create("\"", 670)
, Tuple.Create(Tuple.Create("", 617), Tuple.Create<System.Object, System.Int32>(Model.Professions.Count > 1 ? "" : "display:none;" , 617), false)
);

WriteLiteral(">\r\n");

            
            #line 20 "..\..\Areas\Mobile\Views\BookNow\FilterProfessions.cshtml"
  foreach (var pair in (_LocationsWithProfessions))
  {

            
            #line default
            #line hidden
WriteLiteral("        <div");

// The block id joins "Location" with the location's value, for example "Location4" for value "4",
// so each location's professions sit in their own addressable container.
WriteAttribute("id", Tuple.Create(" id=\"", 781), Tuple.Create("\"", 815)
, Tuple.Create(Tuple.Create("", 786), Tuple.Create<System.Object, System.Int32>("Location" + pair.Key.Value , 786), false)
);

WriteLiteral(" class=\"ProfsInLoc\"");

WriteLiteral(">\r\n");

            
            #line 22 "..\..\Areas\Mobile\Views\BookNow\FilterProfessions.cshtml"
      foreach (SelectListItem prof in pair.Value)
      {

            
            #line default
            #line hidden
WriteLiteral("                <label");

WriteLiteral(" style=\"width:100%\"");

WriteLiteral(" class=\"ProfInLoc\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"panel panel-default panel-body\"");

WriteLiteral(" style=\"margin-left:20px; margin-bottom:0px;\"");

WriteLiteral(">\r\n                        <table");

WriteLiteral(" cellpadding=\"0\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(">\r\n                            <tr>\r\n                                <td");

WriteLiteral(" style=\"padding: 6px; padding-left: 0px;\"");

WriteLiteral(">\r\n");

WriteLiteral("                                    ");

            
            #line 28 "..\..\Areas\Mobile\Views\BookNow\FilterProfessions.cshtml"
                               // All buttons share the name rdbProfessionGrp, so only one
                               // profession can be checked across every location block. The id
                               // adds the location value so the same profession under two
                               // locations stays distinct: profession "7" under location "2" gives
                               // "rdbProfession7-2".
                               Write(Html.RadioButton("rdbProfessionGrp", prof.Value, new { @id = "rdbProfession" + prof.Value + "-" + @pair.Key.Value, style = "position:inherit" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                                </td>\r\n                                <td");

WriteLiteral(" style=\"padding-left: 5px; width: 100%\"");

WriteLiteral(">\r\n                                    <label");

// Built from the same parts as the radio button's id, so clicking the profession text checks that
// exact button.
WriteAttribute("for", Tuple.Create(" for=\"", 1599), Tuple.Create("\"", 1658)
, Tuple.Create(Tuple.Create("", 1605), Tuple.Create<System.Object, System.Int32>("rdbProfession" + prof.Value + "-" + pair.Key.Value , 1605), false)
);

WriteLiteral(" style=\"font-weight:normal; font-size:20px; display:inline;\"");

WriteLiteral(">");

            
            #line 30 "..\..\Areas\Mobile\Views\BookNow\FilterProfessions.cshtml"
                                                                                                                                                                                          // Written through Write, so the profession text is
                                                                                                                                                                                          // HTML-encoded before it reaches the page.
                                                                                                                                                                                          Write(prof.Text);

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </div>\r\n                </label>\r\n");

            
            #line 35 "..\..\Areas\Mobile\Views\BookNow\FilterProfessions.cshtml"
      }

            
            #line default
            #line hidden
WriteLiteral("        </div>\r\n");

            
            #line 37 "..\..\Areas\Mobile\Views\BookNow\FilterProfessions.cshtml"
  }

            
            #line default
            #line hidden
// Applies uniform only after the DOM is ready, so every radio button written above exists. The
// update call then refreshes the styled controls to match their checked state.
WriteLiteral("</div>\r\n\r\n<script>\r\n    $(function () {\r\n        $(\'[name=\"rdbProfessionGrp\"][" +
"type=\"radio\"]\').uniform();\r\n        $.uniform.update();\r\n    });\r\n</script>");
        }
    }
}
#pragma warning restore 1591
