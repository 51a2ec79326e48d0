/*
 * Builds the data behind booking pick lists from the FrontDesk database: news items, location and
 * profession lists, location phone numbers, and professions a customer may book at a location.
 * Every method shares the one FrontDeskEntities context created with each instance. The two
 * LocationsWithProfessions methods run raw SQL on the store connection underneath that context and
 * read the rows twice, once to group professions under each location and once to group locations
 * under each profession. The other methods use LINQ queries or stored-procedure calls on the same
 * context.
 */
using System;
using BookingGateway.Models;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Web.Mvc;
using MoreLinq;

namespace BookingGateway.Utilities
{
    /// <summary>
    /// ClinicUtility class
    /// provides expertise to process data
    /// </summary>
    public partial class ClinicUtility
    {
        /// <summary>
        /// Each ClinicUtility gets its own context from Connection.GetConnectionString(), and every
        /// method in the class reads through it, so an instance must stay alive while any query it
        /// returns is still being enumerated.
        /// </summary>
        BookingGateway.Models.FrontDeskEntities frontDesk = new BookingGateway.Models.FrontDeskEntities(Connection.GetConnectionString());

        public ClinicUtility()
        {

        }

        /// <summary>
        /// Version compares component by component, so 19.0.2 sorts below 20.0.5 and any 19.x or
        /// 20.0.x build between them falls inside the two FrontDesk bounds below.
        /// </summary>
        public static readonly Version BookingGatewayVersion = new Version(7, 0, 0);

        public static readonly Version FrontDeskMinVersion = new Version(19, 0, 2);
        public static readonly Version FrontDeskMaxVersion = new Version(20, 0, 5);

        /// <summary>
        /// The first SELECT adds one placeholder row with SortID 1, location -1, text 'Select
        /// Location' and NULL profession, so ORDER BY SortID always puts it first. Real rows must
        /// have active professions, links and locations, and professions that are online bookable
        /// or have NULL there. A location is also included only when the current time is after the
        /// sum of its two start columns or before the sum of its two end columns.
        /// </summary>
        private static string locationsWithProfessionsQuery = @"SELECT * FROM (SELECT 1 as SortID, -1 AS PhysicalLocationID, 'Select Location' AS PhysicalLocation, NULL AS ProfessionID, NULL AS Profession
        UNION ALL SELECT 2 as SortID, A.PhysicalLocationID,A.DisplayName, P.ProfessionID,P.ProfessionName 
        FROM tblProfessionAtLocation PL 
        LEFT JOIN tblPhysicalLocation A ON PL.PhysicalLocationID=A.PhysicalLocationID
        LEFT JOIN tblProfession P ON PL.ProfessionID=P.ProfessionID
        WHERE P.IsActive=1 AND PL.IsActive=1 AND (P.IsOnlineBookable=1 OR P.IsOnlineBookable is NULL)
		AND P.IsActive!=0 AND A.IsActive!=0 AND (GETDATE()>(A.ClientAfterHoursStart+A.GPAfterHoursStart) OR GETDATE()<(A.ClientAfterHoursEnd+A.GPAfterHoursEnd)))tmp
        ORDER BY SortID,PhysicalLocation,Profession";

        /// <summary>
        /// The same as the client query without the after-hours time test, so guests see every
        /// active, bookable pairing.
        /// </summary>
        private static string guestLocationsWithProfessionsQuery = @"SELECT * FROM (SELECT 1 as SortID, -1 AS PhysicalLocationID, 'Select Location' AS PhysicalLocation, NULL AS ProfessionID, NULL AS Profession
        UNION ALL SELECT 2 as SortID, A.PhysicalLocationID,A.DisplayName, P.ProfessionID,P.ProfessionName 
        FROM tblProfessionAtLocation PL 
        LEFT JOIN tblPhysicalLocation A ON PL.PhysicalLocationID=A.PhysicalLocationID
        LEFT JOIN tblProfession P ON PL.ProfessionID=P.ProfessionID
        WHERE P.IsActive=1 AND PL.IsActive=1 AND (P.IsOnlineBookable=1 OR P.IsOnlineBookable is NULL)
		AND P.IsActive!=0 AND A.IsActive!=0)tmp
        ORDER BY SortID,PhysicalLocation,Profession";

        /// <summary>
        /// Retrieves news items, sorts them by date in descending order and will return as many as the client has defined
        /// </summary>
        /// <param name="NumberOfMessages">number of messages. we return all unexpired if this is 0 or negative</param>
        /// <returns>news items</returns>
        public IEnumerable<BookingGateway.Models.BGNewsItem> GetNewsItems(int NumberOfMessages)
        {
            // This builds a query rather than a list, so the Take below is added to the same query
            // before anything is read.
            IQueryable<BookingGateway.Models.BGNewsItem> results = BookingGateway.Models.BGNewsItem.GetBGNewsItems(frontDesk.BGNewsItems);

            // A count of zero or less leaves the query untouched and returns every item it yields.
            if (NumberOfMessages > 0)
            {
                results = results.Take(NumberOfMessages);
            }

            // The result is still deferred: it runs against frontDesk when the caller enumerates
            // it.
            return results;
        }

        /// <summary>
        ///     Queries the FrontDesk backend to retrieve the valid locations and professions for this client
        ///     The query returns a table of combinations of locations and professions
        ///     We reorganize this information into a (location -> professions) dictionary and a (profession ->locations) dictionary
        /// </summary>
        /// <returns>This is a dictionary of profession and profession ids, and a dictionary of locations and location ids</returns>
        public LocationsWithProfessionsModel LocationsWithProfessions(int ClientID)
        {
            {
                // The text has no format placeholder, so string.Format returns it unchanged and
                // ClientID does not alter the SQL. The command uses the SQL connection under the
                // entity connection, not a new one.
                SqlCommand query = new SqlCommand(string.Format(locationsWithProfessionsQuery, ClientID.ToString()), (SqlConnection)((EntityConnection)frontDesk.Connection).StoreConnection);
                var da = new SqlDataAdapter(query);
                var dt = new DataSet();
                // The using block disposes the command once Fill has loaded the rows into the
                // DataSet, which is all the code below reads.
                using (query)
                {
                    query.CommandType = System.Data.CommandType.Text;
                    da.Fill(dt);
                }

                LocationsWithProfessionsModel model = new LocationsWithProfessionsModel();

                var LocationsWithProfessions = new Dictionary<string, List<SelectListItem>>();
                foreach (DataRow item in dt.Tables[0].Rows)
                {
                    // The key joins ID and name with a comma, so row (5, "North Clinic", 3,
                    // "Physio") groups under "5,North Clinic". The placeholder row makes key
                    // "-1,Select Location" with one item whose Value and Text are empty strings,
                    // because DBNull converts to "".
                    var name = item["PhysicalLocationID"].ToString() + "," + item["PhysicalLocation"].ToString();
                    var prof = new SelectListItem()
                    {
                        Value = item["ProfessionID"].ToString(),
                        Text = item["Profession"].ToString()
                    };

                    // A location listed with several professions creates its list once and then
                    // gets one item added per row.
                    if (!LocationsWithProfessions.ContainsKey(name))
                        LocationsWithProfessions.Add(name, new List<SelectListItem>());

                    LocationsWithProfessions[name].Add(prof);
                }

                {
                    // The key is split back into parts: Value is the text before the first comma,
                    // and Text rejoins the rest. So "5,North, East" gives Value "5" and Text
                    // "North, East", which keeps commas in display names.
                    model.LocsWithProfs = LocationsWithProfessions.ToDictionary(k => new SelectListItem { Value = k.Key.Split(',')[0], Text = string.Join(",", k.Key.Split(',').Skip(1)) }, v => v.Value);

                    var ProfessionsWithLocations = new Dictionary<string, List<SelectListItem>>();
                    // This second pass over the same rows inverts the mapping so that each
                    // profession holds its locations.
                    foreach (DataRow item in dt.Tables[0].Rows)
                    {
                        // The placeholder row has NULL profession fields, so its key is just ",".
                        // When that key is split later, it becomes an item with empty Value and
                        // Text that maps to location -1 'Select Location'.
                        var name = item["ProfessionID"].ToString() + "," + item["Profession"].ToString();
                        var prof = new SelectListItem
                        {
                            Value = item["PhysicalLocationID"].ToString(),
                            Text = item["PhysicalLocation"].ToString()
                        };

                        if (!ProfessionsWithLocations.ContainsKey(name))
                            ProfessionsWithLocations.Add(name, new List<SelectListItem>());

                        ProfessionsWithLocations[name].Add(prof);
                    }

                    // Splitting works the same way as for locations: Value is the profession ID,
                    // and Text is the name with any commas put back.
                    model.ProfsWithLocs = ProfessionsWithLocations.ToDictionary(k => new SelectListItem { Value = k.Key.Split(',')[0], Text = string.Join(",", k.Key.Split(',').Skip(1)) }, v => v.Value);
                    return model;
                }
            }
        }

        /// <summary>
        ///     Queries the FrontDesk backend to retrieve the valid locations and professions for guests
        ///     The query returns a table of combinations of locations and professions
        ///     We reorganize this information into a (location -> professions) dictionary and a (profession ->locations) dictionary
        /// </summary>
        /// <returns>This is a dictionary of profession and profession ids, and a dictionary of locations and location ids</returns>
        public LocationsWithProfessionsModel LocationsWithProfessionsGuest()
        {
            {
                // The guest query has no client input, so the command is built straight from the
                // constant text.
                SqlCommand query = new SqlCommand(guestLocationsWithProfessionsQuery, (SqlConnection)((EntityConnection)frontDesk.Connection).StoreConnection);
                var da = new SqlDataAdapter(query);
                var dt = new DataSet();
                using (query)
                {
                    query.CommandType = System.Data.CommandType.Text;
                    da.Fill(dt);
                }

                LocationsWithProfessionsModel model = new LocationsWithProfessionsModel();

                var LocationsWithProfessions = new Dictionary<string, List<SelectListItem>>();
                // The grouping from here on matches LocationsWithProfessions, including the
                // placeholder entries.
                foreach (DataRow item in dt.Tables[0].Rows)
                {
                    var name = item["PhysicalLocationID"].ToString() + "," + item["PhysicalLocation"].ToString();
                    var prof = new SelectListItem()
                    {
                        Value = item["ProfessionID"].ToString(),
                        Text = item["Profession"].ToString()
                    };

                    if (!LocationsWithProfessions.ContainsKey(name))
                        LocationsWithProfessions.Add(name, new List<SelectListItem>());

                    LocationsWithProfessions[name].Add(prof);
                }

                {
                    model.LocsWithProfs = LocationsWithProfessions.ToDictionary(k => new SelectListItem { Value = k.Key.Split(',')[0], Text = string.Join(",", k.Key.Split(',').Skip(1)) }, v => v.Value);

                    var ProfessionsWithLocations = new Dictionary<string, List<SelectListItem>>();
                    foreach (DataRow item in dt.Tables[0].Rows)
                    {
                        var name = item["ProfessionID"].ToString() + "," + item["Profession"].ToString();
                        var prof = new SelectListItem
                        {
                            Value = item["PhysicalLocationID"].ToString(),
                            Text = item["PhysicalLocation"].ToString()
                        };

                        if (!ProfessionsWithLocations.ContainsKey(name))
                            ProfessionsWithLocations.Add(name, new List<SelectListItem>());

                        ProfessionsWithLocations[name].Add(prof);
                    }

                    model.ProfsWithLocs = ProfessionsWithLocations.ToDictionary(k => new SelectListItem { Value = k.Key.Split(',')[0], Text = string.Join(",", k.Key.Split(',').Skip(1)) }, v => v.Value);
                    return model;
                }
            }
        }

        /// <summary>
        /// Returns all locations
        /// </summary>
        /// <returns>all locations in selectlistitem format</returns>
        public List<SelectListItem> Locations()
        {
            // LINQ to Entities cannot translate ToString, so SqlFunctions.StringConvert formats
            // the ID in SQL. It takes a double, which is why the ID is cast. Its output is
            // right-aligned with leading spaces, which Trim removes, so ID 7 becomes "7".
            return frontDesk.PhysicalLocations
                .OrderBy(d => d.Rank)
                .Select(d => new SelectListItem
                {
                    Value = SqlFunctions.StringConvert((double)d.PhysicalLocationID).Trim(),
                    Text = d.DisplayName
                }).ToList();
        }

        /// <summary>
        /// Returns locations with contact phone numbers
        /// </summary>
        /// <returns>all locations in LocationPhone format</returns>
        public List<LocationPhone> LocationPhones()
        {
            // There is no OrderBy, so the list comes back in the order the database returns it.
            return frontDesk.PhysicalLocations
                .Select(d => new LocationPhone
                {
                    LocationName = d.DisplayName,
                    Phone = d.ContactPhone
                }).ToList();
        }

        /// <summary>
        /// Return all professions
        /// </summary>
        /// <returns>all professions in selectlistitem format</returns>
        public List<SelectListItem> Professions()
        {
            return frontDesk.Professions
                .OrderBy(d => d.Rank)
                .Select(d => new SelectListItem
                {
                    Value = SqlFunctions.StringConvert((double)d.ProfessionID).Trim(),
                    Text = d.ProfessionName
                }).ToList();
        }

        /// <summary>
        /// Return all the available professions and filter the repeated ones.
        /// </summary>
        /// <param name="LocationID">The selected location id</param>
        /// <returns>all professions in GetProfessionsForLocation_Result format</returns>
        public List<GetProfessionsForLocation_Result> AvailableProfessions(int LocationID, bool Guest, bool IsNewCust, int ClientID)
        {
            if (Guest)
            {
                // Guests get the stored procedure's professions for the location with no
                // practitioner filter. DistinctBy keeps the first row for each ProfessionID.
                return frontDesk.GetProfessionsForLocation(LocationID, Guest, IsNewCust).DistinctBy(p => p.ProfessionID).ToList();
            }
            else
            {
                // The list is loaded fully here, so the filter below runs in memory rather than in
                // SQL.
                List<GetProfessionsForLocation_Result> allProfessionsAtLocation = frontDesk.GetProfessionsForLocation(LocationID, Guest, IsNewCust).ToList();
                // These are the profession IDs of the practitioners BGGetPracs returns for this
                // client. A profession stays only if at least one of them has it.
                var practitioners = frontDesk.BGGetPracs(ClientID).Select(p => p.ProfessionID).ToList();
                List<GetProfessionsForLocation_Result> availableProfessions = allProfessionsAtLocation.Where(p => practitioners.Contains(p.ProfessionID)).ToList();

                // Duplicates are removed after filtering, keeping the first row per ProfessionID.
                // A location with no matching practitioners gives an empty list.
                List<GetProfessionsForLocation_Result> uniqueAvailableProfessions = availableProfessions.DistinctBy(p => p.ProfessionID).ToList();
                return uniqueAvailableProfessions;

            }
        }
    }
}
