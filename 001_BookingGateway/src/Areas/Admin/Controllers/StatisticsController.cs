/*
 * Serves the admin statistics area with login counts and appointment activity as chart series,
 * plus filterable grids of login and appointment-activity records that can be exported as CSV.
 * Each action creates a fresh StatisticsUtility and passes all querying to it, so the controller
 * keeps no state between requests. Chart actions flatten the utility's results into parallel Dates
 * and Counters arrays and return them through MVC's Json. Grid actions serialize arrays with
 * Newtonsoft.Json and return the text. The two export actions write CSV bytes straight into the
 * response and then end it.
 */
using System.Linq;
using System.Text;
using System.Web.Mvc;
using BookingGateway.Areas.Admin.Models;
using BookingGateway.Models;
using BookingGateway.Utilities;
using Newtonsoft.Json;

namespace BookingGateway.Areas.Admin.Controllers
{
    /// <summary>
    /// MyAuthorize with Roles set to Admin sits on the class, so it covers every action below,
    /// including the GET exports and the partial views.
    /// </summary>
    [MyAuthorize(Roles = "Admin")]
    public class StatisticsController : Controller
    {
        // GET: Admin/Statistics
        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult GetUserLoginsDaily(bool? distinct)
        {
            StatisticsUtility statisticsUtility = new StatisticsUtility();
            // A missing or null distinct value in the request falls back to false through ??. The
            // flag is passed on unchanged, and what it changes in the counts is decided inside
            // StatisticsUtility.
            var statistics = statisticsUtility.GetUserLoginsDaily(distinct ?? false);

            // Both arrays are projected from the same result in the same order, so Dates[i] and
            // Counters[i] describe one bucket. An empty result gives two empty arrays, not null.
            var dates = statistics.Select(x => x.Date).ToArray();
            var counters = statistics.Select(x => x.NoOfLogins).ToArray();

            // This Json call does not pass JsonRequestBehavior.AllowGet, which fits the HttpPost
            // restriction on the action.
            return Json(new
            {
                Dates = dates,
                Counters = counters
            });
        }

        [HttpPost]
        public ActionResult GetUserLoginsWeekly(bool? distinct)
        {
            StatisticsUtility statisticsUtility = new StatisticsUtility();
            // Same shape as the daily action, and only the utility call differs. The client can
            // read the daily, weekly and monthly responses the same way.
            var statistics = statisticsUtility.GetUserLoginsWeekly(distinct ?? false);

            var dates = statistics.Select(x => x.Date).ToArray();
            var counters = statistics.Select(x => x.NoOfLogins).ToArray();

            return Json(new
            {
                Dates = dates,
                Counters = counters
            });
        }

        [HttpPost]
        public ActionResult GetUserLoginsMonthly(bool? distinct)
        {
            StatisticsUtility statisticsUtility = new StatisticsUtility();
            // Monthly buckets follow the same Dates/Counters pairing as the daily and weekly
            // actions.
            var statistics = statisticsUtility.GetUserLoginsMonthly(distinct ?? false);

            var dates = statistics.Select(x => x.Date).ToArray();
            var counters = statistics.Select(x => x.NoOfLogins).ToArray();

            return Json(new
            {
                Dates = dates,
                Counters = counters
            });
        }

        public ActionResult GetUserLoginDetails()
        {
            return PartialView();
        }

        public ActionResult GetAppointmentActivityDetails()
        {
            return PartialView();
        }

        [HttpPost]
        public string FilterAppointmentActivityDetails(GridFilter Model)
        {
            StatisticsUtility statisticsUtility = new StatisticsUtility();

            // The bound GridFilter is passed on unchanged, and this action does no checking of its
            // own on it.
            AppActivityGridItem[] apps = statisticsUtility.FilterAppointmentActivityDetails(Model);

            // Serializing with JsonConvert and returning a string makes MVC send the text as plain
            // content rather than as a JsonResult. The client therefore gets Newtonsoft's
            // formatting of names and dates.
            string result = JsonConvert.SerializeObject(apps);

            return result;
        }

        public ActionResult ExportAppointmentActivityDetails(GridFilter Model)
        {
            StatisticsUtility statisticsUtility = new StatisticsUtility();
            // Unlike ExportUserLoginDetails, this export's CSV bytes are built entirely by the
            // utility, so its header text, quoting and encoding are decided there.
            var AppsContent = statisticsUtility.GetAppointmentActivityDetailsCSVByteArray(Model);

            // Clear discards anything already buffered, so the file bytes form the whole body.
            // Content-Length comes from the byte array, not a string length, so it matches what
            // BinaryWrite sends.
            Response.Clear();
            // Both exports use the fixed filename Export.Csv and content type text/Csv, so files
            // downloaded from either grid are named alike.
            Response.AddHeader("content-disposition", "attachment; filename=Export.Csv");
            Response.ContentType = "text/Csv";
            Response.AppendHeader("Content-Description", "File Transfer");
            Response.AppendHeader("Content-Length", AppsContent.Length.ToString());
            Response.BinaryWrite(AppsContent);
            Response.Flush();
            // Response.End stops the request after the flush, so the PartialView returned below is
            // not rendered to the client.
            Response.End();

            return PartialView();
        }

        [HttpPost]
        public string FilterUserLoginDetails(GridFilter Model)
        {
            StatisticsUtility statisticsUtility = new StatisticsUtility();

            // Same string-returning pattern as FilterAppointmentActivityDetails, using the login
            // query instead.
            UserLoginGridItem[] activities = statisticsUtility.FilterUserLoginDetails(Model);

            string result = JsonConvert.SerializeObject(activities);

            return result;
        }

        public ActionResult ExportUserLoginDetails(GridFilter Model)
        {
            StringBuilder ExportDataBuilder = new StringBuilder();
            // The header row is four quoted labels fetched from LanguageUtil by numeric key, so
            // its text follows the current language. Their order must stay in step with the four
            // fields of each data row below.
            ExportDataBuilder.AppendLine(string.Format("\"{0}\",\"{1}\",\"{2}\",\"{3}\"", LanguageUtil.GetValue(2872), LanguageUtil.GetValue(66), LanguageUtil.GetValue(1862), LanguageUtil.GetValue(204)));

            StatisticsUtility statisticsUtility = new StatisticsUtility();

            // Reuses the same query as the login grid, so the export holds the rows the same
            // GridFilter would return there. No separate paging or limit is applied here.
            UserLoginGridItem[] activities = statisticsUtility.FilterUserLoginDetails(Model);

            foreach (UserLoginGridItem userLogin in activities)
            {
                // The date is left unquoted while the other fields are quoted; double quotes are
                // stripped from e-mail and IP rather than doubled, so a value like a"b becomes ab.
                // Commas inside quoted fields stay intact.
                string activityRow = string.Format("{0},\"{1}\",\"{2}\",\"{3}\"", userLogin.Date.ToString("dd.MM.yyyy"), userLogin.Time.ToString(@"HH\:mm"), userLogin.Email.Replace("\"", string.Empty), userLogin.IPAddress.Replace("\"", string.Empty));
                // AppendLine ends each row with Environment.NewLine, which is CRLF on Windows. The
                // header row ends the same way.
                ExportDataBuilder.AppendLine(activityRow);
            }

            // UTF-8 encoding keeps non-ASCII characters (accented letters in translated
            // headers or e-mail addresses), so the byte count may exceed the character count.
            byte[] content = Encoding.UTF8.GetBytes(ExportDataBuilder.ToString());

            Response.Clear();
            Response.AddHeader("content-disposition", "attachment; filename=Export.Csv");
            Response.ContentType = "text/Csv";
            Response.AppendHeader("Content-Description", "File Transfer");
            Response.AppendHeader("Content-Length", content.Length.ToString());
            Response.BinaryWrite(content);
            Response.Flush();
            Response.End();

            return PartialView();
        }

        [HttpPost]
        public ActionResult GetAppointmentActivityMonthly()
        {
            StatisticsUtility statisticsUtility = new StatisticsUtility();
            // The result carries nine separate activity series, and each is a sequence of items
            // with a Date and an ActivityCount.
            var statistics = statisticsUtility.GetAppointmentActivityMonthly();

            // Each series becomes its own Dates/Counters pair under a fixed property name, and all
            // three activity actions use the same nine names. Renaming one changes the JSON key
            // the client reads. Select is called on every series directly, so a null series in the
            // result would throw here.
            return Json(new
            {
                NewAppointments = new { Dates = statistics.NewAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGroupAppointments = new { Dates = statistics.NewGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestExistingAppointments = new { Dates = statistics.NewGuestExistingAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestExistingAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestExistingGroupAppointments = new { Dates = statistics.NewGuestExistingGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestExistingGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestNotExistingAppointments = new { Dates = statistics.NewGuestNotExistingAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestNotExistingAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestNotExistingGroupAppointments = new { Dates = statistics.NewGuestNotExistingGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestNotExistingGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                CancelledAppointments = new { Dates = statistics.CancelledAppointments.Select(x => x.Date).ToArray(), Counters = statistics.CancelledAppointments.Select(x => x.ActivityCount).ToArray() },
                CancelledGroupAppointments = new { Dates = statistics.CancelledGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.CancelledGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                RescheduledAppointments = new { Dates = statistics.RescheduledAppointments.Select(x => x.Date).ToArray(), Counters = statistics.RescheduledAppointments.Select(x => x.ActivityCount).ToArray() }
            });
        }

        [HttpPost]
        public ActionResult GetAppointmentActivityDaily()
        {
            StatisticsUtility statisticsUtility = new StatisticsUtility();
            // The daily action differs from the monthly one only in which utility method it calls,
            // and the response shape is the same.
            var statistics = statisticsUtility.GetAppointmentActivityDaily();

            return Json(new
            {
                NewAppointments = new { Dates = statistics.NewAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGroupAppointments = new { Dates = statistics.NewGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestExistingAppointments = new { Dates = statistics.NewGuestExistingAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestExistingAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestExistingGroupAppointments = new { Dates = statistics.NewGuestExistingGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestExistingGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestNotExistingAppointments = new { Dates = statistics.NewGuestNotExistingAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestNotExistingAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestNotExistingGroupAppointments = new { Dates = statistics.NewGuestNotExistingGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestNotExistingGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                CancelledAppointments = new { Dates = statistics.CancelledAppointments.Select(x => x.Date).ToArray(), Counters = statistics.CancelledAppointments.Select(x => x.ActivityCount).ToArray() },
                CancelledGroupAppointments = new { Dates = statistics.CancelledGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.CancelledGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                RescheduledAppointments = new { Dates = statistics.RescheduledAppointments.Select(x => x.Date).ToArray(), Counters = statistics.RescheduledAppointments.Select(x => x.ActivityCount).ToArray() }
            });
        }

        [HttpPost]
        public ActionResult GetAppointmentActivityWeekly()
        {
            StatisticsUtility statisticsUtility = new StatisticsUtility();
            // The weekly buckets go through the same nine-series mapping, so the client can handle
            // daily, weekly and monthly activity with one handler.
            var statistics = statisticsUtility.GetAppointmentActivityWeekly();

            return Json(new
            {
                NewAppointments = new { Dates = statistics.NewAppointments.Select(x => x.Date) .ToArray(), Counters = statistics.NewAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGroupAppointments = new { Dates = statistics.NewGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestExistingAppointments = new { Dates = statistics.NewGuestExistingAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestExistingAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestExistingGroupAppointments = new { Dates = statistics.NewGuestExistingGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestExistingGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestNotExistingAppointments = new { Dates = statistics.NewGuestNotExistingAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestNotExistingAppointments.Select(x => x.ActivityCount).ToArray() },
                NewGuestNotExistingGroupAppointments = new { Dates = statistics.NewGuestNotExistingGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.NewGuestNotExistingGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                CancelledAppointments = new { Dates = statistics.CancelledAppointments.Select(x => x.Date).ToArray(), Counters = statistics.CancelledAppointments.Select(x => x.ActivityCount).ToArray() },
                CancelledGroupAppointments = new { Dates = statistics.CancelledGroupAppointments.Select(x => x.Date).ToArray(), Counters = statistics.CancelledGroupAppointments.Select(x => x.ActivityCount).ToArray() },
                RescheduledAppointments = new { Dates = statistics.RescheduledAppointments.Select(x => x.Date).ToArray(), Counters = statistics.RescheduledAppointments.Select(x => x.ActivityCount).ToArray() }
            });
        }
    }
}
