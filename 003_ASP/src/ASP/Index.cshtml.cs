/*
 * Renders a static admin page: Execute sets the view title to "Index" and writes an "Admin area"
 * heading, using no model data.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    
    public class _Page_Areas_Admin_Views_Config_Index_cshtml : System.Web.Mvc.WebViewPage<object>
    {
        public _Page_Areas_Admin_Views_Config_Index_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // The cast throws InvalidCastException if the running application instance is not
                // a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            ViewBag.Title = "Index";
WriteLiteral("\r\n\r\n<h2>Admin area</h2>\r\n");
            
        }
    }
}
#pragma warning restore 1591
