/*
 * Sets the default layout for views under the Admin area's Views folder to the site-wide shared
 * layout, the same one the root _ViewStart assigns.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;

    public class _Page_Areas_Admin_Views__ViewStart_cshtml : System.Web.Mvc.ViewStartPage
    {
public _Page_Areas_Admin_Views__ViewStart_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
get
{
return ((global_asax)(this.Context.ApplicationInstance));
}
        }
        public override void Execute()
        {

            
            #line 3 "..\..\Areas\Admin\Views\_ViewStart.cshtml"
  
    // Runs before each view in this folder tree. A view that assigns Layout itself overrides this
    // value.
    Layout = "~/Views/Shared/_Layout.cshtml";

            
            #line default
            #line hidden
        }
    }
}
