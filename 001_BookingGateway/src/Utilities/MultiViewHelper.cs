using System.IO;
using System.Web.Mvc;

namespace BookingGateway.Utilities
{
    public static class MultiViewHelper
    {
        /// <summary>
        /// Renders a partial view of the current controller to a string, for actions that return
        /// the markup inside JSON.
        /// </summary>
        public static string RenderRazorViewToString(ControllerContext controllerContext, string viewName, object model = null)
        {
            controllerContext.Controller.ViewData.Model = model;

            using (StringWriter writer = new StringWriter())
            {
                ViewEngineResult viewResult = ViewEngines.Engines.FindPartialView(controllerContext, viewName);
                ViewContext viewContext = new ViewContext(controllerContext, viewResult.View, controllerContext.Controller.ViewData, controllerContext.Controller.TempData, writer);
                viewResult.View.Render(viewContext, writer);
                viewResult.ViewEngine.ReleaseView(controllerContext, viewResult.View);

                return writer.GetStringBuilder().ToString();
            }
        }
    }
}
