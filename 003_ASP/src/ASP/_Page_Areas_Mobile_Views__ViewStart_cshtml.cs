/*
 * Runs before views in the Mobile area and makes them render inside the shared mobile layout.
 */
using System.Web;
using System.Web.Mvc;

namespace ASP
{
	public class _Page_Areas_Mobile_Views__ViewStart_cshtml : System.Web.Mvc.ViewStartPage
	{
		public _Page_Areas_Mobile_Views__ViewStart_cshtml()
		{
		}
		protected global_asax ApplicationInstance
		{
			get
			{
				// The cast throws InvalidCastException if the running application object is not
				// global_asax.
				return ((global_asax)(Context.ApplicationInstance));
			}
		}
		public override void Execute()
		{
    Layout = "~/Areas/Mobile/Views/Shared/_Layout.cshtml";
		}
	}
}
