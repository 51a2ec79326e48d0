/*
 * Builds admin statistics from the BGAudits audit table: login counts and appointment-activity
 * counts per day, week or month, plus rows for two grids and a CSV export. Each series method
 * reads BGAudits through AsEnumerable, keeps one audit Type in memory, groups the rows by a period
 * key and turns each group into a dated count. It then builds a list of zero-count period slots
 * and left-joins the groups onto it, so periods with no entries still appear with a count of 0.
 * Weekly keys come from the GlobalDateTime helpers, while daily and monthly keys come straight
 * from TimeStamp. The grid and CSV methods share one date-window filter, and the CSV export runs
 * its query through a second instance of this class.
 */
using BookingGateway.Areas.Admin.Models;
using BookingGateway.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace BookingGateway.Utilities
{
    /// <summary>
    /// An instance holds no state other than its context in db. The grid and CSV methods assign a
    /// new EndDate to the GridFilter they receive, so reusing one filter object across calls can
    /// move its end date more than once.
    /// </summary>
    public class StatisticsUtility
    {
        /// <summary>
        /// Each instance gets its own context, built from Connection.GetConnectionString and used
        /// by every query of that instance. Every query calls AsEnumerable on BGAudits, so the rows
        /// are fetched first and the filtering, grouping and sorting then run in memory.
        /// </summary>
        FrontDeskEntities db = new FrontDeskEntities(Connection.GetConnectionString());

        /// <summary>
        /// Daily series for the last month. A successful login is a UserLogin entry, which
        /// AuditUtility writes only after a sign-in succeeds; distinct counts the e-mail addresses
        /// (the entry's Description) once per day, otherwise every login counts.
        /// </summary>
        public IEnumerable<NoLoginsDate> GetUserLoginsDaily(bool distinct)
        {
            // result stays a deferred query in this method. The distinct flag only changes how
            // each day's group is counted, not which rows are grouped.
            IEnumerable<NoLoginsDate> result = null;
            if (distinct)
            {
                // With distinct, logins whose Description differs only in letter case count as one
                // address. For example, three logins on one day from two addresses count 2 here,
                // while the other branch counts 3.
                result = (from bgA in db.BGAudits.AsEnumerable()
                          where bgA.Type == (int)AuditUtility.Types.UserLogin
                          group bgA by
                    bgA.TimeStamp.Date into g
                          select g)
                    .Select(grp => new NoLoginsDate()
                    {
                        // grp.Key is TimeStamp.Date, which is midnight of that day, so it compares
                        // equal to the midnight slot dates built below from DateTime.Today.
                        Date = grp.Key,
                        NoOfLogins = grp.Select(x => x.Description).Distinct(StringComparer.OrdinalIgnoreCase).Count()
                    });


            }
            else
            {
                // Same filter and day grouping as the distinct branch, but every UserLogin row in
                // the group is counted.
                result = (from bgA in db.BGAudits.AsEnumerable()
                          where bgA.Type == (int)AuditUtility.Types.UserLogin
                          group bgA by
                     bgA.TimeStamp.Date into g
                          select g)
                    .Select(grp => new NoLoginsDate()
                    {
                        Date = grp.Key,
                        NoOfLogins = grp.Count()
                    });
            }

            //create null recordset day on day 
            List<NoLoginsDate> list;
            // The window is fixed by the calendar, not by the data: it runs from the same day one
            // month ago up to and including today.
            DateTime finishDate = DateTime.Today;
            DateTime startDate = DateTime.Today.AddMonths(-1);
            list = new List<NoLoginsDate>();

            // The day count includes both ends. If today is the 15th and the previous month has 28
            // days, Subtract gives 28 and the loop adds 29 slots.
            for (int i = 0; i <= finishDate.Subtract(startDate).Days; i++)
            {
                // Every slot starts at NoOfLogins 0 and is replaced in the join by the grouped row
                // for its day when one exists.
                list.Add(new NoLoginsDate() { Date = startDate.AddDays(i), NoOfLogins = 0 });
            }

            // Left join of the zero-filled calendar against the rows grouped by day, so rows
            // outside the window never show. result is not materialised, so each enumeration of
            // the returned sequence reads BGAudits again.
            return
               from b in list
               join r in result on b.Date equals r.Date into step1
               from r in step1.DefaultIfEmpty()
               select r ?? b;

        }

        /// <summary>
        /// Monthly login series running from the earliest month that has a login up to the current
        /// month, with distinct meaning the same as in the daily series. Here the grouped rows are
        /// materialised with ToList, so BGAudits is read once, inside this call, and the returned
        /// join works on that list.
        /// </summary>
        public IEnumerable<NoLoginsDate> GetUserLoginsMonthly(bool distinct)
        {
            List<NoLoginsDate> result = null;
            if (distinct)
            {
                // Each group's Date is the first day of its month, the same day-1 form the slots
                // use, so the join keys can match.
                result = (from bgA in db.BGAudits.AsEnumerable()
                          where bgA.Type == (int)AuditUtility.Types.UserLogin
                          group bgA by
                    new { bgA.TimeStamp.Year, bgA.TimeStamp.Month } into g
                          select g).Select(grp => new NoLoginsDate()
                          {
                              Date = new DateTime(grp.Key.Year, grp.Key.Month, 1),
                              NoOfLogins = grp.Select(x => x.Description).Distinct(StringComparer.OrdinalIgnoreCase).Count()
                          }).ToList();
            }
            else
            {
                result = (from bgA in db.BGAudits.AsEnumerable()
                          where bgA.Type == (int)AuditUtility.Types.UserLogin
                          group bgA by
                          new { bgA.TimeStamp.Year, bgA.TimeStamp.Month } into g
                          select g).Select(grp => new NoLoginsDate()
                          {
                              Date = new DateTime(grp.Key.Year, grp.Key.Month, 1),
                              NoOfLogins = grp.Count()
                          }).ToList();

            }

            //create null recordset month on month 
            List<NoLoginsDate> list;
            // months is the number of slots, counted from startDate's month to today's month with
            // both ends included.
            int months;
            DateTime finishDate = DateTime.Today;
            DateTime startDate;
            // With no logins at all, the range falls back to about the past year. The date one
            // year back is moved to day 1 of its month, so if today is the 15th, the range starts
            // on the 1st of this month a year earlier.
            if (result.Count == 0)
            {
                startDate = DateTime.Today.AddYears(-1);
                startDate = startDate.AddDays(-1 * (startDate.Day - 1));
            }
            else
            {
                // Otherwise the earliest group's Date is already the first of a month, so the
                // range starts there.
                startDate = result.Min(x => x.Date);
            }
            list = new List<NoLoginsDate>();
            // The inclusive month count: with a start in month 3 of last year and today in month
            // 3, 3 - 3 + 12 * 1 = 12, plus 1 gives 13 slots.
            months = 1 + Math.Abs(finishDate.Month - startDate.Month + 12 * (finishDate.Year - startDate.Year));
            for (int i = 0; i < months; i++)
            {
                // AddMonths from a day-1 start always lands on day 1, so every slot stays
                // comparable with the group keys.
                list.Add(new NoLoginsDate() { Date = startDate.AddMonths(i), NoOfLogins = 0 });
            }

            // Each slot takes the grouped row for its month when there is one, and its zero entry
            // otherwise. Because groups start at the earliest data month, none is dropped unless
            // it lies after the current month.
            return
                from b in list
                join r in result on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

        }

        /// <summary>
        /// Weekly login series in which each entry is dated by GetFirstDateOfWeekISO8601 for its
        /// year and ISO-week key. distinct has the same meaning as in the daily series.
        /// </summary>
        public IEnumerable<NoLoginsDate> GetUserLoginsWeekly(bool distinct)
        {
            List<NoLoginsDate> result = null;
            if (distinct)
            {
                result = (from bgA in db.BGAudits.AsEnumerable()
                          where bgA.Type == (int)AuditUtility.Types.UserLogin
                          group bgA by
                    new {
                        // The year part of the key comes from GetCurrentDay, not straight from
                        // TimeStamp. Both helpers must agree on the year, or the week start
                        // built from the key will not line up with a slot.
                        Year = GlobalDateTime.GetCurrentDay(bgA.TimeStamp).Year,
                        Week = GlobalDateTime.GetIso8601WeekOfYear(bgA.TimeStamp) } into g
                          select g).Select(grp => new NoLoginsDate()
                          {
                              Date = GlobalDateTime.GetFirstDateOfWeekISO8601(grp.Key.Year, grp.Key.Week),
                              NoOfLogins = grp.Select(x => x.Description).Distinct(StringComparer.OrdinalIgnoreCase).Count()
                          }).ToList();
            }
            else
            {
                // Same year and week key as the distinct branch, with a plain count of each group.
                result = (from bgA in db.BGAudits.AsEnumerable()
                          where bgA.Type == (int)AuditUtility.Types.UserLogin
                          group bgA by
                          new {
                              Year = GlobalDateTime.GetCurrentDay(bgA.TimeStamp).Year,
                              Week = GlobalDateTime.GetIso8601WeekOfYear(bgA.TimeStamp) } into g
                          select g).Select(grp => new NoLoginsDate()
                          {
                              Date = GlobalDateTime.GetFirstDateOfWeekISO8601(grp.Key.Year, grp.Key.Week),
                              NoOfLogins = grp.Count()
                          }).ToList();

            }

            //create null recordset week on week 
            List<NoLoginsDate> list;
            // weeks holds the number of whole weeks from startDate to today. The loop adds one
            // more slot so that today's week is included.
            double weeks;
            DateTime finishDate = DateTime.Today;
            DateTime startDate;
            // With no logins, the range is just the current week.
            if (result.Count == 0)
            {
                // DayOfWeek counts from Sunday as 0, so on a Wednesday (3) AddDays(-2) goes back
                // to Monday.
                startDate = DateTime.Today;
                startDate = startDate.AddDays(-1 * ((int)DateTime.Today.DayOfWeek - 1));
            }
            else
            {
                // Otherwise the range starts at the earliest week start found in the grouped rows.
                startDate = result.Min(x => x.Date);
            }
            list = new List<NoLoginsDate>();
            // 20 days from start to today gives Floor(20 / 7.0) = 2, and the weeks + 1 bound makes
            // 3 slots at +0, +7 and +14 days.
            weeks = Math.Floor((double)(finishDate.Subtract(startDate).Days / 7.0));
            for (int i = 0; i < weeks + 1; i++)
            {
                // AddDays(i * 7) keeps every slot on the same weekday and time of day as
                // startDate.
                list.Add(new NoLoginsDate() { Date = startDate.AddDays(i * 7), NoOfLogins = 0 });
            }

            // A grouped row fills a slot only when its week-start date equals that slot's date
            // exactly. Rows that match no slot do not appear in the returned series.
            return
                from b in list
                join r in result on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;
        }


        /// <summary>
        /// Returns the audit rows of every Type that fall inside the GridFilter window, newest
        /// first, each wrapped in a UserLoginGridItem. This method applies no Type condition.
        /// </summary>
        public UserLoginGridItem[] FilterUserLoginDetails(GridFilter GF)
        {
            // Moving EndDate one day later makes the end day count in full: an EndDate at midnight
            // keeps rows up to and including midnight of the following day. The new value is
            // assigned on GF itself, so when GridFilter is a class, the caller sees the shifted
            // date afterwards.
            GF.EndDate = GF.EndDate.AddDays(1);

            // Both bounds are inclusive and are compared in memory. Sorting by TimeStamp
            // descending puts the newest row first.
            return ((from bgA in db.BGAudits.AsEnumerable()
                     where bgA.TimeStamp >= GF.StartDate
                     && bgA.TimeStamp <= GF.EndDate
                     orderby bgA.TimeStamp descending
                     select bgA).Select(bgA => new UserLoginGridItem(bgA))).ToArray();
        }

        /// <summary>
        /// Uses the same window and order as FilterUserLoginDetails, narrowed to the Type values
        /// listed below, and wraps each row in an AppActivityGridItem.
        /// </summary>
        public AppActivityGridItem[] FilterAppointmentActivityDetails(GridFilter GF)
        {
            // The same one-day shift as in FilterUserLoginDetails, with the same effect on the
            // filter object that was passed in.
            GF.EndDate = GF.EndDate.AddDays(1);

            // Only these Type values appear in the activity grid and the CSV. An ID
            // missing from this list never shows in either.
            var Types = new int[] { 10, 11, 12, 14, 15, 20, 21, 24, 25 };
            // Types.Contains is checked in memory for each row, together with the two date bounds.
            return ((from bgA in db.BGAudits.AsEnumerable()
                     where bgA.TimeStamp >= GF.StartDate
                     && bgA.TimeStamp <= GF.EndDate
                     && Types.Contains(bgA.Type)
                     orderby bgA.TimeStamp descending
                     select bgA).Select(bgA => new AppActivityGridItem(bgA))).ToArray();
        }

        /// <summary>
        /// Builds the activity CSV for the GridFilter window as ASCII bytes: a header line, then
        /// one line per row in the same newest-first order as the grid.
        /// </summary>
        public byte[] GetAppointmentActivityDetailsCSVByteArray(GridFilter GF)
        {
            // The text is built in one StringBuilder. AppendLine ends each line with
            // Environment.NewLine.
            StringBuilder sb = new StringBuilder();
            // Fields are joined by a comma and a space, so every field after the first starts with
            // a space when the file is read.
            sb.AppendLine(string.Format("{0}, {1}, {2}, {3}, {4}, {5}",
                    "Date",
                    "Time",
                    "Activity",
                    "Type",
                    "Email",
                    "IP Address"));

            // The rows come from a new StatisticsUtility, so this query runs on that instance's
            // own context rather than on db. It also shifts GF.EndDate by one day, as that method
            // does.
            var list = new StatisticsUtility().FilterAppointmentActivityDetails(GF);
            foreach (var item in list)
            {
                // Commas are removed from Activity, Email and IPAddress so that a value cannot
                // split into extra columns. Those three values must be non-null, or Replace
                // throws. Date uses the short-date pattern and Time the long-time pattern of the
                // current culture.
                string line = string.Format("{0}, {1}, {2}, {3}, {4}, {5}",
                    item.Date.ToString("d"),
                    item.Time.ToString("T"),
                    item.Activity.Replace(",", string.Empty),
                    item.Type,
                    item.Email.Replace(",", string.Empty),
                    item.IPAddress.Replace(",", string.Empty)
                    );

                // Type is written as it is, without comma removal.
                sb.AppendLine(line);
            }
            // Encoding.ASCII replaces every character outside ASCII with '?', so accented names or
            // addresses lose those letters in the export.
            return System.Text.Encoding.ASCII.GetBytes(sb.ToString());
        }

        /// <summary>
        /// Monthly appointment series. Each category is one AuditUtility.Types value of the
        /// entries the site writes, grouped by calendar month of TimeStamp. All categories are
        /// laid over one shared zero-filled list of months.
        /// </summary>
        public AppActivities GetAppointmentActivityMonthly()
        {
            // Each of the nine queries below is lazy. None of them reads BGAudits until it is
            // enumerated, and each enumeration reads the table again.
            var newAppts = (from bgA in db.BGAudits.AsEnumerable()
                            where bgA.Type == (int)AuditUtility.Types.NewAppointment
                            group bgA by
                    new { bgA.TimeStamp.Year, bgA.TimeStamp.Month } into g
                            select g).Select(grp => new AppActivity()
                            {
                                Date = new DateTime(grp.Key.Year, grp.Key.Month, 1),
                                ActivityCount = grp.Count()
                            });

            var newGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                 where bgA.Type == (int)AuditUtility.Types.NewGroupAppointment
                                 group bgA by
                     new { bgA.TimeStamp.Year, bgA.TimeStamp.Month } into g
                                 select g).Select(grp => new AppActivity()
                                 {
                                     Date = new DateTime(grp.Key.Year, grp.Key.Month, 1),
                                     ActivityCount = grp.Count()
                                 });

            // A guest booking is logged as existing or not existing client, so every guest entry
            // falls into exactly one of the two series.
            var newGuestExistingAppointments = (from bgA in db.BGAudits.AsEnumerable()
                                                where bgA.Type == (int)AuditUtility.Types.NewGuestExistingAppointment
                                                group bgA by
                       new { bgA.TimeStamp.Year, bgA.TimeStamp.Month } into g
                                                select g).Select(grp => new AppActivity()
                                                {
                                                    Date = new DateTime(grp.Key.Year, grp.Key.Month, 1),
                                                    ActivityCount = grp.Count()
                                                });

            var newGuestExistingGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                              where bgA.Type == (int)AuditUtility.Types.NewGuestExistingGroupAppointment
                                              group bgA by
                        new { bgA.TimeStamp.Year, bgA.TimeStamp.Month } into g
                                              select g).Select(grp => new AppActivity()
                                              {
                                                  Date = new DateTime(grp.Key.Year, grp.Key.Month, 1),
                                                  ActivityCount = grp.Count()
                                              });

            var newGuestNotExistingAppointments = (from bgA in db.BGAudits.AsEnumerable()
                                                   where bgA.Type == (int)AuditUtility.Types.NewGuestNotExistingAppointment
                                                   group bgA by
                       new { bgA.TimeStamp.Year, bgA.TimeStamp.Month } into g
                                                   select g).Select(grp => new AppActivity()
                                                   {
                                                       Date = new DateTime(grp.Key.Year, grp.Key.Month, 1),
                                                       ActivityCount = grp.Count()
                                                   });

            var newGuestNotExistingGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                                 where bgA.Type == (int)AuditUtility.Types.NewGuestNotExistingGroupAppointment
                                                 group bgA by
                       new { bgA.TimeStamp.Year, bgA.TimeStamp.Month } into g
                                                 select g).Select(grp => new AppActivity()
                                                 {
                                                     Date = new DateTime(grp.Key.Year, grp.Key.Month, 1),
                                                     ActivityCount = grp.Count()
                                                 });

            // The cancelled series takes part in choosing the start month below, like the new and
            // rescheduled series.
            var cancelledAppts = (from bgA in db.BGAudits.AsEnumerable()
                                  where bgA.Type == (int)AuditUtility.Types.CancelAppointment
                                  group bgA by
                    new { bgA.TimeStamp.Year, bgA.TimeStamp.Month } into g
                                  select g).Select(grp => new AppActivity()
                                  {
                                      Date = new DateTime(grp.Key.Year, grp.Key.Month, 1),
                                      ActivityCount = grp.Count()
                                  });

            // Group cancellations do not take part in choosing the start month, so they only
            // appear in months that already have a slot.
            var cancelledGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                       where bgA.Type == (int)AuditUtility.Types.CancelGroupAppointment
                                       group bgA by
                    new { bgA.TimeStamp.Year, bgA.TimeStamp.Month } into g
                                       select g).Select(grp => new AppActivity()
                                       {
                                           Date = new DateTime(grp.Key.Year, grp.Key.Month, 1),
                                           ActivityCount = grp.Count()
                                       });

            // Rescheduled entries are the first operand of the Union below and feed only the start
            // month, not any other series.
            var rescheduledAppointments = (from bgA in db.BGAudits.AsEnumerable()
                                           where bgA.Type == (int)AuditUtility.Types.RescheduleAppointment
                                           group bgA by
                    new { bgA.TimeStamp.Year, bgA.TimeStamp.Month } into g
                                           select g).Select(grp => new AppActivity()
                                           {
                                               Date = new DateTime(grp.Key.Year, grp.Key.Month, 1),
                                               ActivityCount = grp.Count()
                                           });

            // Only the rescheduled, new and cancelled series set the earliest month, and ToList
            // runs those three queries here. Only the Min of Date is used, so whether Union treats
            // two entries as equal does not change the start.
            var result = rescheduledAppointments.Union(newAppts).Union(cancelledAppts).ToList();

            List<AppActivity> list;
            int months;
            DateTime finishDate = DateTime.Today;
            DateTime startDate;
            // Months before that earliest month get no slot, so group and guest entries dated in
            // those months appear in no series.
            if (result.Count > 0)
            {
                startDate = result.Min(x => x.Date);
            }
            else
            {
                // When none of the three series has entries, the range starts on day 1 of the same
                // month one year back, as in GetUserLoginsMonthly.
                startDate = DateTime.Today.AddYears(-1);
                startDate = startDate.AddDays(-1 * (startDate.Day - 1));
            }

            list = new List<AppActivity>();
            // The same inclusive month count as in the login series: a start twelve months back
            // gives 13 slots.
            months = 1 + Math.Abs(finishDate.Month - startDate.Month + 12 * (finishDate.Year - startDate.Year));
            for (int i = 0; i < months; i++)
            {
                // Slots step by AddMonths from a first-of-month start, so each one matches the
                // day-1 Date of the grouped rows.
                list.Add(new AppActivity() { Date = startDate.AddMonths(i), ActivityCount = 0 });
            }
            // All nine series join against this one list, so a month with no entries yields the
            // same zero AppActivity object in every series. Changing ActivityCount on one of them
            // changes it in all of them.
            AppActivities appActivities = new AppActivities();


            // Each property holds a deferred left join. Reading it runs the join again, and so
            // runs its BGAudits query again; newAppts is read here even though the Union above has
            // already enumerated it once.
            appActivities.NewAppointments = 
                from b in list
                join r in newAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGroupAppointments =
                from b in list
                join r in newGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestExistingAppointments = 
                from b in list
                join r in newGuestExistingAppointments on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestExistingGroupAppointments =
                from b in list
                join r in newGuestExistingGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestNotExistingAppointments =
                from b in list
                join r in newGuestNotExistingAppointments on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestNotExistingGroupAppointments =
                from b in list
                join r in newGuestNotExistingGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.CancelledAppointments =
                from b in list
                join r in cancelledAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;


            appActivities.CancelledGroupAppointments =
                from b in list
                join r in cancelledGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.RescheduledAppointments =
                from b in list
                join r in rescheduledAppointments on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            // The returned object carries nine lazy series. Nothing in it is counted until a
            // caller enumerates it.
            return appActivities;
        }

        /// <summary>
        /// Daily appointment series for the last month only, grouped by the day of TimeStamp.
        /// </summary>
        public AppActivities GetAppointmentActivityDaily()
        {
            // As in the monthly method, these nine queries are lazy. Each group's Date is midnight
            // of its TimeStamp's day, which matches the midnight slots below.
            var newAppts = (from bgA in db.BGAudits.AsEnumerable()
                            where bgA.Type == (int)AuditUtility.Types.NewAppointment
                            group bgA by
                    bgA.TimeStamp.Date into g
                            select g).Select(grp => new AppActivity()
                            {
                                Date = grp.Key,
                                ActivityCount = grp.Count()
                            });

            var newGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                 where bgA.Type == (int)AuditUtility.Types.NewGroupAppointment
                                 group bgA by
                     bgA.TimeStamp.Date into g
                                 select g).Select(grp => new AppActivity()
                                 {
                                     Date = grp.Key,
                                     ActivityCount = grp.Count()
                                 });

            var newGuestExistingAppointments = (from bgA in db.BGAudits.AsEnumerable()
                                                where bgA.Type == (int)AuditUtility.Types.NewGuestExistingAppointment
                                                group bgA by
                       bgA.TimeStamp.Date into g
                                                select g).Select(grp => new AppActivity()
                                                {
                                                    Date = grp.Key,
                                                    ActivityCount = grp.Count()
                                                });

            var newGuestExistingGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                              where bgA.Type == (int)AuditUtility.Types.NewGuestExistingGroupAppointment
                                              group bgA by
                        bgA.TimeStamp.Date into g
                                              select g).Select(grp => new AppActivity()
                                              {
                                                  Date = grp.Key,
                                                  ActivityCount = grp.Count()
                                              });

            var newGuestNotExistingAppointments = (from bgA in db.BGAudits.AsEnumerable()
                                                   where bgA.Type == (int)AuditUtility.Types.NewGuestNotExistingAppointment
                                                   group bgA by
                       bgA.TimeStamp.Date into g
                                                   select g).Select(grp => new AppActivity()
                                                   {
                                                       Date = grp.Key,
                                                       ActivityCount = grp.Count()
                                                   });

            var newGuestNotExistingGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                                 where bgA.Type == (int)AuditUtility.Types.NewGuestNotExistingGroupAppointment
                                                 group bgA by
                       bgA.TimeStamp.Date into g
                                                 select g).Select(grp => new AppActivity()
                                                 {
                                                     Date = grp.Key,
                                                     ActivityCount = grp.Count()
                                                 });

            var cancelledAppts = (from bgA in db.BGAudits.AsEnumerable()
                                  where bgA.Type == (int)AuditUtility.Types.CancelAppointment
                                  group bgA by
                    bgA.TimeStamp.Date into g
                                  select g).Select(grp => new AppActivity()
                                  {
                                      Date = grp.Key,
                                      ActivityCount = grp.Count()
                                  });

            var cancelledGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                       where bgA.Type == (int)AuditUtility.Types.CancelGroupAppointment
                                       group bgA by
                    bgA.TimeStamp.Date into g
                                       select g).Select(grp => new AppActivity()
                                       {
                                           Date = grp.Key,
                                           ActivityCount = grp.Count()
                                       });

            var rescheduledAppointments = (from bgA in db.BGAudits.AsEnumerable()
                                           where bgA.Type == (int)AuditUtility.Types.RescheduleAppointment
                                           group bgA by
                    bgA.TimeStamp.Date into g
                                           select g).Select(grp => new AppActivity()
                                           {
                                               Date = grp.Key,
                                               ActivityCount = grp.Count()
                                           });

            // startDate here never depends on the data, so no Union or fallback branch is needed.
            DateTime startDate;
            DateTime finishDate = DateTime.Today;

            // Unlike the monthly and weekly methods, the window always runs from one month before
            // today to today, whatever dates the entries have.
            startDate = DateTime.Today.AddMonths(-1);

            List<AppActivity> list;

            list = new List<AppActivity>();
            // The day count includes both ends: a 30-day gap gives 31 slots. Entries dated outside
            // the window match no slot and are dropped by the joins.
            for (int i = 0; i <= finishDate.Subtract(startDate).Days; i++)
            {
                // Every slot starts at ActivityCount 0 at midnight, and the same slot objects are
                // shared by all nine series.
                list.Add(new AppActivity() { Date = startDate.AddDays(i), ActivityCount = 0 });
            }
            // The nine series share list's zero entries, as in the monthly method, so a day with
            // no entries returns the same object in each series.
            AppActivities appActivities = new AppActivities();


            // Each series is a deferred left join, evaluated again and re-reading BGAudits each
            // time it is enumerated.
            appActivities.NewAppointments =
                from b in list
                join r in newAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGroupAppointments =
                from b in list
                join r in newGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestExistingAppointments =
                from b in list
                join r in newGuestExistingAppointments on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestExistingGroupAppointments =
                from b in list
                join r in newGuestExistingGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestNotExistingAppointments =
                from b in list
                join r in newGuestNotExistingAppointments on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestNotExistingGroupAppointments =
                from b in list
                join r in newGuestNotExistingGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.CancelledAppointments =
                from b in list
                join r in cancelledAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;


            appActivities.CancelledGroupAppointments =
                from b in list
                join r in cancelledGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.RescheduledAppointments =
                from b in list
                join r in rescheduledAppointments on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            return appActivities;
        }

        /// <summary>
        /// Weekly appointment series keyed by ISO year and week of TimeStamp.
        /// </summary>
        public AppActivities GetAppointmentActivityWeekly()
        {
            // Week keys use the same pair as the weekly login series: the year from GetCurrentDay
            // and the ISO week from GetIso8601WeekOfYear. Date is the week start that
            // GetFirstDateOfWeekISO8601 gives for that pair.
            var newAppts = (from bgA in db.BGAudits.AsEnumerable()
                            where bgA.Type == (int)AuditUtility.Types.NewAppointment
                            group bgA by
                   new
                   {
                       Year = GlobalDateTime.GetCurrentDay(bgA.TimeStamp).Year,
                       Week = GlobalDateTime.GetIso8601WeekOfYear(bgA.TimeStamp)
                   } into g
                            select g).Select(grp => new AppActivity()
                            {
                                Date = GlobalDateTime.GetFirstDateOfWeekISO8601(grp.Key.Year, grp.Key.Week),
                                ActivityCount = grp.Count()
                            });

            var newGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                 where bgA.Type == (int)AuditUtility.Types.NewGroupAppointment
                                 group bgA by
                     new
                     {
                         Year = GlobalDateTime.GetCurrentDay(bgA.TimeStamp).Year,
                         Week = GlobalDateTime.GetIso8601WeekOfYear(bgA.TimeStamp)
                     } into g
                                 select g).Select(grp => new AppActivity()
                                 {
                                     Date = GlobalDateTime.GetFirstDateOfWeekISO8601(grp.Key.Year, grp.Key.Week),
                                     ActivityCount = grp.Count()
                                 });

            var newGuestExistingAppointments = (from bgA in db.BGAudits.AsEnumerable()
                                                where bgA.Type == (int)AuditUtility.Types.NewGuestExistingAppointment
                                                group bgA by
                         new
                         {
                             Year = GlobalDateTime.GetCurrentDay(bgA.TimeStamp).Year,
                             Week = GlobalDateTime.GetIso8601WeekOfYear(bgA.TimeStamp)
                         } into g
                                                select g).Select(grp => new AppActivity()
                                                {
                                                    Date = GlobalDateTime.GetFirstDateOfWeekISO8601(grp.Key.Year, grp.Key.Week),
                                                    ActivityCount = grp.Count()
                                                });

            var newGuestExistingGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                              where bgA.Type == (int)AuditUtility.Types.NewGuestExistingGroupAppointment
                                              group bgA by
                        new
                        {
                            Year = GlobalDateTime.GetCurrentDay(bgA.TimeStamp).Year,
                            Week = GlobalDateTime.GetIso8601WeekOfYear(bgA.TimeStamp)
                        } into g
                                              select g).Select(grp => new AppActivity()
                                              {
                                                  Date = GlobalDateTime.GetFirstDateOfWeekISO8601(grp.Key.Year, grp.Key.Week),
                                                  ActivityCount = grp.Count()
                                              });

            var newGuestNotExistingAppointments = (from bgA in db.BGAudits.AsEnumerable()
                                                   where bgA.Type == (int)AuditUtility.Types.NewGuestNotExistingAppointment
                                                   group bgA by
                           new
                           {
                               Year = GlobalDateTime.GetCurrentDay(bgA.TimeStamp).Year,
                               Week = GlobalDateTime.GetIso8601WeekOfYear(bgA.TimeStamp)
                           } into g
                                                   select g).Select(grp => new AppActivity()
                                                   {
                                                       Date = GlobalDateTime.GetFirstDateOfWeekISO8601(grp.Key.Year, grp.Key.Week),
                                                       ActivityCount = grp.Count()
                                                   });

            var newGuestNotExistingGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                                 where bgA.Type == (int)AuditUtility.Types.NewGuestNotExistingGroupAppointment
                                                 group bgA by
                       new
                       {
                           Year = GlobalDateTime.GetCurrentDay(bgA.TimeStamp).Year,
                           Week = GlobalDateTime.GetIso8601WeekOfYear(bgA.TimeStamp)
                       } into g
                                                 select g).Select(grp => new AppActivity()
                                                 {
                                                     Date = GlobalDateTime.GetFirstDateOfWeekISO8601(grp.Key.Year, grp.Key.Week),
                                                     ActivityCount = grp.Count()
                                                 });

            var cancelledAppts = (from bgA in db.BGAudits.AsEnumerable()
                                  where bgA.Type == (int)AuditUtility.Types.CancelAppointment
                                  group bgA by
                      new
                      {
                          Year = GlobalDateTime.GetCurrentDay(bgA.TimeStamp).Year,
                          Week = GlobalDateTime.GetIso8601WeekOfYear(bgA.TimeStamp)
                      } into g
                                  select g).Select(grp => new AppActivity()
                                  {
                                      Date = GlobalDateTime.GetFirstDateOfWeekISO8601(grp.Key.Year, grp.Key.Week),
                                      ActivityCount = grp.Count()
                                  });

            var cancelledGroupAppts = (from bgA in db.BGAudits.AsEnumerable()
                                       where bgA.Type == (int)AuditUtility.Types.CancelGroupAppointment
                                       group bgA by
                      new
                      {
                          Year = GlobalDateTime.GetCurrentDay(bgA.TimeStamp).Year,
                          Week = GlobalDateTime.GetIso8601WeekOfYear(bgA.TimeStamp)
                      } into g
                                       select g).Select(grp => new AppActivity()
                                       {
                                           Date = GlobalDateTime.GetFirstDateOfWeekISO8601(grp.Key.Year, grp.Key.Week),
                                           ActivityCount = grp.Count()
                                       });

            var rescheduledAppointments = (from bgA in db.BGAudits.AsEnumerable()
                                           where bgA.Type == (int)AuditUtility.Types.RescheduleAppointment
                                           group bgA by
                      new
                      {
                          Year = GlobalDateTime.GetCurrentDay(bgA.TimeStamp).Year,
                          Week = GlobalDateTime.GetIso8601WeekOfYear(bgA.TimeStamp)
                      } into g
                                           select g).Select(grp => new AppActivity()
                                           {
                                               Date = GlobalDateTime.GetFirstDateOfWeekISO8601(grp.Key.Year, grp.Key.Week),
                                               ActivityCount = grp.Count()
                                           });

            // The start week comes only from rescheduled, new and cancelled rows. Group and guest
            // rows dated before it are dropped by the joins.
            var result = rescheduledAppointments.Union(newAppts).Union(cancelledAppts).ToList();

            // As in the other two methods, one slot list serves all nine series.
            List<AppActivity> list;
            DateTime finishDate = DateTime.Today;
            DateTime startDate;
            // The start is the earliest week start among the three series gathered in result.
            // ToList above has already run those three queries.
            if (result.Count > 0)
            {
                startDate = result.Min(x => x.Date);
            }
            else
            {
                // With none of them present, the range falls back to the current week.
                startDate = DateTime.Today;
                // Convert.ToInt32 gives the DayOfWeek number counted from Sunday as 0. On a Friday
                // that is 5, so AddDays(-4) lands on Monday.
                startDate = startDate.AddDays(-1 * (Convert.ToInt32(DateTime.Today.DayOfWeek) - 1));
            }


            list = new List<AppActivity>();
            // The same slot count as the weekly login series, computed in decimal: 13 days to
            // today gives Floor(13 / 7.0) = 1, so the loop makes 2 slots, at the start and 7 days
            // later.
            decimal weeks = Math.Floor((decimal)(finishDate.Subtract(startDate).Days / 7.0));
            for (int i = 0; i < weeks + 1; i++)
            {
                // Slots step 7 days from startDate. A series row fills a slot only if its
                // week-start date equals that slot's date exactly.
                list.Add(new AppActivity() { Date = startDate.AddDays(i*7), ActivityCount = 0 });
            }
            // As in the monthly and daily methods, every series shares list's zero entries and is
            // a deferred join that re-reads BGAudits each time it is enumerated.
            AppActivities appActivities = new AppActivities();


            appActivities.NewAppointments =
                from b in list
                join r in newAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGroupAppointments =
                from b in list
                join r in newGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestExistingAppointments =
                from b in list
                join r in newGuestExistingAppointments on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestExistingGroupAppointments =
                from b in list
                join r in newGuestExistingGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestNotExistingAppointments =
                from b in list
                join r in newGuestNotExistingAppointments on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.NewGuestNotExistingGroupAppointments =
                from b in list
                join r in newGuestNotExistingGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.CancelledAppointments =
                from b in list
                join r in cancelledAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;


            // Group cancellations before the start week have no slot and so are left out, as
            // described for the other group and guest series.
            appActivities.CancelledGroupAppointments =
                from b in list
                join r in cancelledGroupAppts on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            appActivities.RescheduledAppointments =
                from b in list
                join r in rescheduledAppointments on b.Date equals r.Date into step1
                from r in step1.DefaultIfEmpty()
                select r ?? b;

            // Like the other activity methods, this returns lazy series, so the counts reflect the
            // table at the moment they are enumerated, not at the moment of this call.
            return appActivities;
        }
    }
}
