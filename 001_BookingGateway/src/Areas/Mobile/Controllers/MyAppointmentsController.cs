using System.Web.Mvc;
using BookingGateway.Utilities;

namespace BookingGateway.Areas.Mobile.Controllers
{
    [ConfiguredCorrectly]
    [MyAuthorize(Roles = "Client")]
    [ClientExists]
    [NoCache]
    public class MyAppointmentsController : BaseController
    {
        public MyAppointmentsController()
        {
        }

        public ActionResult Index()
        {
            // No area is given, so this goes to the MyAppointments controller of the area handling
            // the current request.
            return RedirectToAction("Index", "MyAppointments");
        }

    }
}
