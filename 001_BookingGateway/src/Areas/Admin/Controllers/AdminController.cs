using System.Web.Mvc;
using BookingGateway.Utilities;

namespace BookingGateway.Areas.Admin.Controllers
{
    /// <summary>
    /// Restricted to the Admin role, the one that admin sign-in grants to a user name that is not a
    /// number.
    /// </summary>
    [MyAuthorize(Roles = "Admin")]
    public class AdminController : Controller
    {
        // GET: Admin/Admin
        public ActionResult Index()
        {
            return View();
        }
    }
}
