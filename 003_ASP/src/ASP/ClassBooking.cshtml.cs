/*
 * Renders the mobile class-booking page. After a style bundle, it embeds the output of the Class
 * controller's New child action. It then builds a side panel holding the user's name, the log-on
 * controls, a scrollable contact-us block and a button back to the appointments list. Every call
 * writes straight to the response in source order, so moving a call moves its markup. The plural
 * class label on the button comes from GlobalConfig and is title-cased for the current culture.
 */
namespace ASP
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BookingGateway.Utilities;

    public class _Page_Views_Class_ClassBooking_cshtml : System.Web.Mvc.WebViewPage<object>
    {
public _Page_Views_Class_ClassBooking_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application object to global_asax with an explicit cast, so an
        /// application of any other type throws InvalidCastException here.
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

            
            #line 1 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
// Styles.Render returns an IHtmlString, so Write emits the bundle's link tags without
// HTML-encoding them.
Write(Styles.Render("~/Content/ClassBooking"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 7 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
    
    // Uses the TextInfo of the request thread's current culture, so the casing rules follow that
    // culture.
    TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
    // Lower-casing first matters because ToTitleCase leaves all-capital words unchanged: "YOGA
    // SESSIONS" would stay as it is, while "yoga sessions" becomes "Yoga Sessions".
    var className  = textInfo.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
    // Only classNamePlural is written out, as the label of the button at the end of the page.
    var classNamePlural = textInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
    

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");



            
            #line 14 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
// RenderAction runs the Mobile-area Class controller's New action as a child request and writes
// its output directly at this point, after the first style bundle and before the later ones.
Html.RenderAction("New", "Class", new { area = "Mobile" });

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


            
            #line 16 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
      Write(Styles.Render("~/Content/Booking"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 17 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
      Write(Styles.Render("~/Content/ClassBooking"));

            
            #line default
            #line hidden

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"SideContent\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" id=\"LoginAndNameDisplay\"");

WriteLiteral(" style=\"height: 40px; line-height: 40px;\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"namedisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 34 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
       // Html.Partial returns the rendered partial as an IHtmlString, so Write inserts it
       // unencoded inside #namedisplay.
       Write(Html.Partial("_NamePartial"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"logindisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 37 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
       Write(Html.Partial("_LogOnPartial"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" id=\"contactusdisplay\"");

WriteLiteral(" class=\"EnableJScrollPane\"");

WriteLiteral(" style=\"height: 345px; margin-bottom: 5px;\"");

WriteLiteral(">\r\n");

            
            #line 44 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
   // The contact-us content comes from the Home controller's ContactUs child action. It sits in a
   // 345px-high container carrying the EnableJScrollPane class.
   Html.RenderAction("ContactUs", "Home", new { area = "Mobile" });

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" class=\"navigationverticalsep\"");

WriteLiteral("></div>\r\n    <button");

WriteLiteral(" id=\"BackToMyAppointments\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" style=\"margin-top: 15px;\"");

WriteLiteral(" class=\"BackToMyAppointments ThemeButton ui-button ui-widget ui-state-default ui" +
"-corner-all\"");

// Builds the onclick attribute from three parts: the literal text location.href=', the URL for
// MyAppointmentsAndClasses/Index, and the closing quote. The URL is flagged false, so it is
// HTML-encoded as a value rather than written verbatim.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1238), Tuple.Create("\"", 1312)
            
            #line 49 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
, Tuple.Create(Tuple.Create("", 1248), Tuple.Create("location.href=\'", 1248), true)
, Tuple.Create(Tuple.Create("", 1263), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyAppointmentsAndClasses")
, 1263), false)
, Tuple.Create(Tuple.Create("", 1311), Tuple.Create("\'", 1311), true)
);

            
            #line default
            #line hidden
WriteLiteral("><span");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-home2\"");

WriteLiteral("></span>My ");

            
            #line 50 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
                                                                                                                                                                                                    // A plain string, so Write HTML-encodes it. With a
                                                                                                                                                                                                    // configured plural of "CLASSES", the button reads
                                                                                                                                                                                                    // "My Classes".
                                                                                                                                                                                                    Write(classNamePlural);

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n</div>");

        }
    }
}
