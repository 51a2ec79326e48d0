/*
 * Gives every view under the root Views folder the shared _Layout.cshtml as its default layout.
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

    public class _Page_Views__ViewStart_cshtml : System.Web.Mvc.ViewStartPage
    {
public _Page_Views__ViewStart_cshtml()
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

            
            #line 3 "..\..\Views\_ViewStart.cshtml"
  
    // Applied before each view executes. A view can replace it by setting Layout, or set it to
    // null to render without a layout.
    Layout = "~/Views/Shared/_Layout.cshtml";

            
            #line default
            #line hidden
        }
    }
}
