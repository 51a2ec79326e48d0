using System.Web.Mvc;
using BookingGateway.Utilities;

namespace BookingGateway.Areas.Mobile.Controllers
{
    [ConfiguredCorrectly]
    [MyAuthorize(Roles = "Client")]
    [ClientExists]
    [NoCache]
    public class MyClassesController : BaseController
    {
        public MyClassesController()
        {
        }

        public ActionResult Index()
        {
            // No area is given, so this goes to the MyClasses controller of the area handling the
            // current request.
            return RedirectToAction("Index", "MyClasses");
        }

    }
}
