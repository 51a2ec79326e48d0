/*
 * Renders the mobile page shown when an appointment cannot be booked online. It writes a script
 * block that exposes the booking location and wires up the contact-me modal, then a panel whose
 * buttons and text depend on the request URL, session flags and ViewBag values. Execute writes
 * everything top to bottom in one pass, so the order of the WriteLiteral and Write calls is the
 * order of the HTML. The request path is checked for "/booknow/" and "/account/logon" to choose
 * between variants, and ViewBag.CannotMakeAppReason picks which explanation paragraph appears.
 */
#pragma warning disable 1591

namespace ASP {
    #line 11 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Linq;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    
    #line default
    #line hidden
    
    #line 16 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Security.Principal;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    
    #line default
    #line hidden
    
    #line 11 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Web;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 19 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System.Web.WebPages;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using System;
    
    #line default
    #line hidden
    
    #line 20 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  using Newtonsoft.Json;
    
    #line default
    #line hidden
    
    #line 21 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    
    #line default
    #line hidden
    using System.Runtime.CompilerServices;
    
    [CompilerGeneratedAttribute()]
    public class _Page_Areas_Mobile_Views_Appointment_CannotMakeApp_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Page_Areas_Mobile_Views_Appointment_CannotMakeApp_cshtml() {
        }
        /// <summary>
        /// Casts the request's application object to global_asax, so an application of any other
        /// type makes this getter throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes a leading line break, works out the URL-dependent values, then streams the script
        /// and the CannotMakeApp panel in document order.
        /// </summary>
        public override void Execute() {
WriteLiteral("\r\n");

            
            #line 2 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
  
    // Lowercasing first makes the match case-insensitive, so "/BookNow/" counts too. useShortUrl
    // is reused further down to leave out the months-since-last-visit sentence on that path.
    var useShortUrl = Request.RawUrl.ToLower().Contains("/booknow/");

    // Starts from the ContactMe action and switches to ContactMeGuest only when the path contains
    // "/booknow/".
    var returnUrl = Url.Action("ContactMe", "Account");
    if (useShortUrl)
    {
        returnUrl = Url.Action("ContactMeGuest", "Account");
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    var BookingLocationName = ");

            
            #line 19 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
                        // JsonConvert turns the session value into a JavaScript literal. A string
                        // comes out quoted and escaped, and a missing entry becomes null. Html.Raw
                        // stops the view from HTML-encoding that literal inside the script.
                        Write(Html.Raw(JsonConvert.SerializeObject(Session["LocationName"])));

            
            #line default
            #line hidden
WriteLiteral(";\r\n\r\n    $(function(){\r\n        animateScrollTop();\r\n        $(\'#Heading\').text(\'Incomp" +
"lete\');\r\n        $(\'#contactusdisplay\').show();\r\n\r\n        $(\'#ContactMeSubmitButton" +
"Confirm\').click(function () {\r\n            displayModal(\'#ContactMeConfirm\');\r\n" +
"        });\r\n    });\r\n</script>\r\n\r\n<div");

WriteLiteral(" id=\"CannotMakeApp\"");

WriteLiteral(">\r\n    <script>\r\n        $(function () {\r\n            if (\'");

            
            #line 33 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
             // Writing a bool prints "True" or "False", and the script compares that text with
             // 'True'. On the logon page the button containers are looked up through
             // FindInNewGuestContext rather than with a plain jQuery selector.
             Write(Request.RawUrl.ToLower().Contains("/account/logon"));

            
            #line default
            #line hidden
WriteLiteral("\' == \'True\') {\r\n                FindInNewGuestContext(null, \'#ButtonContainer\'" +
").hide();\r\n                FindInNewGuestContext(null, \'#CannotMakeAppButtonCont" +
"ainer\').show();\r\n            } else {\r\n                $(\'#ButtonContainer\').h" +
"ide();\r\n                $(\'#CannotMakeAppButtonContainer\').show();\r\n            }" +
"\r\n            if (\'");

            
            #line 40 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
              // The null check runs first, so the cast only happens when the session entry exists.
              // A stored value that is not a bool makes the cast throw instead of printing False.
              Write(Session["HideFirstPagePreviousStep"] != null && (bool)Session["HideFirstPagePreviousStep"]);

            
            #line default
            #line hidden
WriteLiteral("\' == \'True\')\r\n            {\r\n                if (\'");

            
            #line 42 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
                 Write(Request.RawUrl.ToLower().Contains("/account/logon"));

            
            #line default
            #line hidden
// unbind('click') clears any handlers already attached to ReturnButton, so a click only reloads
// the page and does not also run the earlier action.
WriteLiteral("\' == \'True\') {\r\n                    FindInNewGuestContext(null, \'#ReturnButton" +
"\').unbind(\'click\').click(function () { location.reload() });\r\n                }" +
" else {\r\n                    $(\'#ReturnButton\').unbind(\'click\').click(function () " +
"{ location.reload() });\r\n                }\r\n            }\r\n        })\r\n    </scri" +
"pt>\r\n    <p>This appointment can\'t be completed online.</p>\r\n");

            
            #line 54 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    
            
            #line default
            #line hidden
            
            #line 54 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
     // ViewBag is dynamic, so these comparisons are bound at run time. A reason other than 1, 2 or
     // 3, including a missing one, prints no explanation paragraph but still gets the staff
     // paragraph below.
     if(ViewBag.CannotMakeAppReason == 1){

        
            
            #line default
            #line hidden
            
            #line 56 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
         // Reason 1 shows its sentence only off the "/booknow/" path. On that path the page goes
         // straight from the opening sentence to the staff paragraph.
         if (!useShortUrl)
        {

            
            #line default
            #line hidden
WriteLiteral("            <p>We note that your previous ");

            
            #line 58 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
                                    // ProfessionName and MonthsSinceLastApp are written through
                                    // Write, so both are HTML-encoded inside the sentence.
                                    Write(ViewBag.ProfessionName);

            
            #line default
            #line hidden
WriteLiteral(" appointment with us was over ");

            
            #line 58 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
                                                                            Write(ViewBag.MonthsSinceLastApp);

            
            #line default
            #line hidden
WriteLiteral(" months ago.</p>\r\n");

            
            #line 59 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
        }

            
            #line default
            #line hidden
            
            #line 60 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    }
    else if (ViewBag.CannotMakeAppReason == 2)
    {

            
            #line default
            #line hidden
WriteLiteral("        <p>\r\n            We note that you have not previously made \r\n");

WriteLiteral("                    ");

            
            #line 64 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
               // Picks the article from the first character of ProfessionName: "audiologist" gives
               // "an audiologist" and "physio" gives "a physio". The check is case-sensitive, so
               // "Osteopath" gets "a", and an empty name throws on the index.
               Write(new List<char>{'a','e','i','o','u'}.Contains(ViewBag.ProfessionName[0]) ? "an" : "a");

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("            ");

            
            #line 65 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
       Write(ViewBag.ProfessionName);

            
            #line default
            #line hidden
WriteLiteral(" appointment with us.\r\n        </p>\r\n");

            
            #line 67 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    }
    else if (ViewBag.CannotMakeAppReason == 3)
    { 

            
            #line default
            #line hidden
WriteLiteral("        <p>");

            
            #line 69 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
      // Reason 3 prints the supplied text as its only explanation, and it also suppresses the
      // staff paragraph below.
      Write(ViewBag.ConditionChangedFailText);

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n");

            
            #line 70 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    ");

            
            #line 71 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
     // Every reason except 3, including unknown or missing ones, ends with the request to let
     // staff make the booking.
     if(ViewBag.CannotMakeAppReason != 3){

            
            #line default
            #line hidden
WriteLiteral("        <p>\r\n            We would like one of our staff to make the appropriate" +
" booking for you.\r\n            Select \'Contact Me\' to have one of our staff cont" +
"act you to finalise your booking. Alternatively, contact our clinic using the" +
" details provided.\r\n        </p>\r\n");

            
            #line 75 "..\..\Mobile\Views\Appointment\CannotMakeApp.cshtml"
    }

            
            #line default
            #line hidden
// Closes the CannotMakeApp div opened before the inner script, which wraps every paragraph written
// above.
WriteLiteral("</div>");

        }
    }
}
#pragma warning restore 1591
