/*
 * Renders the mobile book-a-class-now page. It writes a class-booking style bundle, then the
 * output of the BookClassNow controller's NewPartial child action, then the booking and
 * class-booking bundles. Unlike the ClassBooking page it adds no side panel, so the page body is
 * whatever NewPartial writes.
 */
namespace ASP
{
    using System;
    using System.Globalization;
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

    public class _Page_Views_BookClassNow_New_cshtml : System.Web.Mvc.WebViewPage<object>
    {
public _Page_Views_BookClassNow_New_cshtml()
        {
        }
        /// <summary>
        /// Casts the application object explicitly, so this throws InvalidCastException if it is
        /// not global_asax.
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

            
            #line 1 "..\..\Areas\Mobile\Views\BookClassNow\New.cshtml"
Write(Styles.Render("~/Content/ClassBooking"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 7 "..\..\Areas\Mobile\Views\BookClassNow\New.cshtml"
    
    TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
    // Calling ToLower before title-casing turns a configured value such as "CLASS" into "Class".
    // ToTitleCase on its own keeps all-capital words unchanged.
    var className  = textInfo.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
    var classNamePlural = textInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
    

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");



            
            #line 14 "..\..\Areas\Mobile\Views\BookClassNow\New.cshtml"
// The child action's output goes straight to the response here, so the style bundles that follow
// are written after its markup.
Html.RenderAction("NewPartial", "BookClassNow", new { area = "Mobile" });

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


            
            #line 16 "..\..\Areas\Mobile\Views\BookClassNow\New.cshtml"
      Write(Styles.Render("~/Content/Booking"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 17 "..\..\Areas\Mobile\Views\BookClassNow\New.cshtml"
      Write(Styles.Render("~/Content/ClassBooking"));

            
            #line default
            #line hidden

        }
    }
}
