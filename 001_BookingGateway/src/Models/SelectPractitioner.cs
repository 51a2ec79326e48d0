/*
 * Builds the view model for a booking form where a client picks a location, a service, a
 * practitioner and an appointment type, loading every list through ClinicUtility. Each data
 * constructor first fills Locations and Professions from the keys of two cross-reference maps. It
 * then narrows the lists and maps by the session's LocationParam and ServiceParam, and restores
 * the unfiltered data when the narrowing leaves a map empty. Next it loads appointment types,
 * either for the client's default practitioners or for one given practitioner, and preselects
 * AppTypeID and AppTypeProfessionID. When the session holds Modify.AppointmentID, or an
 * appointment is passed in, the stored appointment's type is preselected instead of the first
 * option. The parameterless constructor leaves every list null.
 */
using BookingGateway.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace BookingGateway.Models
{
	public class SelectPractitioner
	{
		public List<SelectListItem> Locations { get; set; }
		public List<SelectListItem> Professions { get; set; }
		public List<SelectListItem> Practitioners { get; set; }
		/// <summary>
		/// Maps each location item to the profession items offered there; ProfsWithLocs maps each
		/// profession to its locations. The filters below replace these dictionaries with new ones
		/// rather than editing them, and RemoveAll is only ever run on copied value lists.
		/// </summary>
		public Dictionary<SelectListItem, List<SelectListItem>> LocsWithProfs { get; set; }
		public Dictionary<SelectListItem, List<SelectListItem>> ProfsWithLocs { get; set; }

		[Display(Name = "I would like to be booked in for an appointment with:")]
		public string PractitionerIDs { get; set; }
		[Display(Name = "Location")]
		public int LocationID { get; set; }
		[Display(Name = "Service")]
		public int ProfessionID { get; set; }
		[Display(Name = "For the following appointment type:")]
		public int AppTypeID { get; set; }
		/// <summary>
		/// The same AppTypeID can appear in AppointmentTypes once per profession, so this
		/// profession together with AppTypeID picks a single option. The first two data
		/// constructors set both IDs to -1 when no appointment type is found.
		/// </summary>
		public int AppTypeProfessionID { get; set; }
		public IEnumerable<Practitioner> DefaultPractitioners { get; set; } = null;
		public List<AppTypeOption> AppointmentTypes { get; set; }
		public bool ConditionHasNotChanged { get; set; } = false;
		public string OngoingCareText { get; set; }
		public bool AllowAppTypeChange { get; set; }
		public int ClientID { get; set; }
		public string ClientName { get; set; }
		public int MaxAppTypesAvailableForPBG { get; set; } = 0;

		public SelectPractitioner()
		{
		}
		/// <summary>
		/// Builds the form from the client's default practitioners. When appointment types are
		/// found, it also reads HttpContext.Current.Session, so that path needs a current HTTP
		/// context with session state.
		/// </summary>
		public SelectPractitioner(Config SessionObj, LinkedAccount Client)
		{
			ClientID = Client.ClientID;
			ClientName = Client.Name;
			Locations = new List<SelectListItem>();
			Professions = new List<SelectListItem>();
			ClinicUtility utility = new ClinicUtility();
			ClinicUtility.LocationsWithProfessionsModel locProfs = utility.LocationsWithProfessions(ClientID);
			LocsWithProfs = locProfs.LocsWithProfs;
			ProfsWithLocs = locProfs.ProfsWithLocs;
			MaxAppTypesAvailableForPBG = utility.MaxAppTypesAvailableForPBG(false, false);
			DefaultPractitioners = utility.GetDefaultPractitioners(Client.ClientID);
			Practitioners = utility.GetPractitionersList(false, Client.ClientID);
			// Unfiltered copy of the location keys, kept so the resets below can restore locations
			// after the parameter filters have replaced Locations.
			List<SelectListItem> tempLocWithNoProfFilter = new List<SelectListItem>();
			foreach (KeyValuePair<SelectListItem, List<SelectListItem>> LocWithProf in LocsWithProfs)
			{
				tempLocWithNoProfFilter.Add(LocWithProf.Key);
				Locations.Add(LocWithProf.Key);
			}
			foreach (KeyValuePair<SelectListItem, List<SelectListItem>> ProfWithLoc in ProfsWithLocs)
			{
				Professions.Add(ProfWithLoc.Key);
			}
			// Example: if LocationParam matches only location "3", Locations becomes that one
			// item, LocsWithProfs keeps only the entry for "3", and every profession's location
			// list drops all other locations.
			if (SessionObj.LocationParam != null)
			{
				Locations = Locations.Where(a => SessionObj.LocationParam.Contains(a.Value)).ToList();
				if (Locations.Count() == 0)
				{
					Locations = tempLocWithNoProfFilter.Where(a => Professions.Any(b => b.Value.ToString() == a.Value)).ToList();
				}
				LocsWithProfs = LocsWithProfs.Where(a => SessionObj.LocationParam.Contains(a.Key.Value)).ToDictionary(a => a.Key, a => a.Value);
				// The RemoveAll calls change copies of the lists inside the dictionary values, so the
				// lists held by locProfs stay whole for the fallback below.
				ProfsWithLocs = ProfsWithLocs.ToDictionary(a => a.Key, a => new List<SelectListItem>(a.Value));
				foreach (KeyValuePair<SelectListItem, List<SelectListItem>> ProfWithLoc in ProfsWithLocs)
				{
					ProfWithLoc.Value.RemoveAll(a => !Locations.Any(b => b.Value == a.Value));
				}
			}
			if (SessionObj.ServiceParam != null)
			{
				// If no profession matches ServiceParam, the full list from utility.Professions()
				// is used instead of an empty dropdown.
				Professions = Professions.Where(a => SessionObj.ServiceParam.Contains(a.Value.ToString())).ToList();
				if (Professions.Count() == 0)
				{
					Professions = utility.Professions().ToList();
				}
				// The location filter above reused the original lists as dictionary values, so
				// they are copied here. Without the copy, RemoveAll would trim
				// locProfs.LocsWithProfs, and the reset further down would not restore it whole.
				LocsWithProfs = LocsWithProfs.ToDictionary(a => a.Key, a => new List<SelectListItem>(a.Value));
				foreach (KeyValuePair<SelectListItem, List<SelectListItem>> LocWithProf in LocsWithProfs)
				{
					// Each location keeps only the professions still present in Professions; a
					// location whose list becomes empty still stays a key.
					LocWithProf.Value.RemoveAll(a => !Professions.Any(b => b.Value == a.Value));
				}
				ProfsWithLocs = ProfsWithLocs.Where(a => SessionObj.ServiceParam.Contains(a.Key.Value.ToString())).ToDictionary(a => a.Key, a => a.Value);
			}
			// Example: if ServiceParam names no profession that is a key of ProfsWithLocs, that
			// map becomes empty, and every list and map is reset to the unfiltered data.
			if (LocsWithProfs.Count() == 0 || ProfsWithLocs.Count() == 0)
			{
				Professions = utility.Professions().ToList();
				// Unlike the earlier location fallback, this keeps every unfiltered location.
				Locations = tempLocWithNoProfFilter.ToList();
				LocsWithProfs = locProfs.LocsWithProfs;
				ProfsWithLocs = locProfs.ProfsWithLocs;
            }
            // With more than one default practitioner, appointment types come from the first
            // profession that has any; otherwise each default practitioner is tried in turn before
            // falling back to professions. The "Select Location" placeholder row has no profession.
            List<SelectListItem> bookableProfessions = Professions.Where(p => p.Value != string.Empty).ToList();
            if (DefaultPractitioners.Count() > 1)
            {
                for (var i = 0; i < bookableProfessions.Count; i++)
                {
                    // Convert.ToInt32 needs every remaining profession Value to be numeric, or it
                    // throws FormatException.
                    AppointmentTypes = utility.GetAppTypesByProfession(Convert.ToInt32(bookableProfessions[i].Value), Client.ClientID);
                    if (AppointmentTypes.Count > 0)
                    {
                        break;
                    }
                }
            }
            else
            {
                AppointmentTypes = new List<AppTypeOption>();
                for (var i = 0; i < DefaultPractitioners.Count(); i++)
                {
                    AppointmentTypes = utility.GetAppTypesByPractitioner(DefaultPractitioners.ElementAt(i).PractitionerID, Client.ClientID);
                    if (AppointmentTypes.Count > 0)
                    {
                        break;
                    }
                }
                // AppointmentTypes starts empty, so with no default practitioners the profession
                // loop below is used.
                if (AppointmentTypes.Count == 0)
                {
                    for (var i = 0; i < bookableProfessions.Count; i++)
                    {
                        AppointmentTypes = utility.GetAppTypesByProfession(Convert.ToInt32(bookableProfessions[i].Value), Client.ClientID);
                        if (AppointmentTypes.Count > 0)
                        {
                            break;
                        }
                    }
                }
            }
            if (AppointmentTypes.Count > 0)
			{
				// The session key marks a modify flow. The stored appointment, its location and
				// its profession are then loaded so that its type can be preselected.
				if (HttpContext.Current.Session[Modify.AppointmentID] != null)
				{
					int appID = (int)HttpContext.Current.Session[Modify.AppointmentID];
					Appointment app = new ClinicUtility().GetAppointmentByID(appID);
					PhysicalLocation loc = new ClinicUtility().GetLocationForApp(app.AppointmentID);
					Profession pro = new ClinicUtility().GetProfessionForApp(app.AppointmentID);
					// FilterAppTypes is built only when both the appointment's location and
					// profession were found; otherwise it stays null and the second branch below
					// is skipped.
					FilterAppTypes filterAppTypes = null;
					if (loc != null && pro != null)
					{
						filterAppTypes = new FilterAppTypes(app.ClientID, app.PractitionerID, pro.ProfessionID, loc.PhysicalLocationID);
					}
					// Prefers the option whose profession matches the appointment's profession,
					// and otherwise takes the first option with the same type.
					if (AppointmentTypes.Any(a => a.AppTypeID == app.AppTypeID))
					{
						AppTypeID = app.AppTypeID;
						IEnumerable<AppTypeOption> existingApps = AppointmentTypes.Where(a => a.AppTypeID == app.AppTypeID);
						AppTypeOption existingAppType = null;
						if (pro != null)
						{
							existingAppType = existingApps.FirstOrDefault(a => a.ProfessionID == pro.ProfessionID);
						}
						if (existingAppType != null)
						{
							AppTypeProfessionID = existingAppType.ProfessionID;
						}
						else if (existingApps != null && existingApps.Count() > 0 && existingApps.First() != null)
						{
							AppTypeProfessionID = existingApps.First().ProfessionID;
						}
					}
					else if (filterAppTypes != null && filterAppTypes.AppTypeOptions.Any(a => a.AppTypeID == app.AppTypeID))
					{
						AppTypeID = app.AppTypeID;
						AppTypeProfessionID = filterAppTypes.AppTypeOptions.First(a => a.AppTypeID == app.AppTypeID).ProfessionID;
					}
				}
				else
				{
					// A new booking preselects the first option and its profession.
					AppTypeID = AppointmentTypes.First().AppTypeID;
					AppTypeProfessionID = AppointmentTypes.First().ProfessionID;
				}
				ConditionHasNotChanged = false;
				// The ongoing-care text comes from the first option's profession, which in the
				// modify flow need not equal AppTypeProfessionID.
				OngoingCareText = utility.CheckOngoingCareForProfession(AppointmentTypes.First().ProfessionID);
				AllowAppTypeChange = true;
				// Takes the location of the first default practitioner, if there is one.
				LocationID = DefaultPractitioners.Any() ? DefaultPractitioners.First().LocationID : LocationID;
			}
			else
			{
				// These -1 values mark that no appointment type exists; in this case
				// AllowAppTypeChange stays false and LocationID stays 0.
				AppTypeID = -1;
				AppTypeProfessionID = -1;
			}
		}

		/// <summary>
		/// Builds the form for one chosen practitioner; appointment types come only from that
		/// practitioner.
		/// </summary>
		public SelectPractitioner(Config SessionObj, LinkedAccount Client, int PractitionerID)
		{
			ClientID = Client.ClientID;
			ClientName = Client.Name;
			Locations = new List<SelectListItem>();
			Professions = new List<SelectListItem>();

			ClinicUtility utility = new ClinicUtility();
			ClinicUtility.LocationsWithProfessionsModel locProfs = utility.LocationsWithProfessions(ClientID);
			LocsWithProfs = locProfs.LocsWithProfs;
			ProfsWithLocs = locProfs.ProfsWithLocs;
			MaxAppTypesAvailableForPBG = utility.MaxAppTypesAvailableForPBG(false, false);
			DefaultPractitioners = utility.GetPractitionerByID(PractitionerID);
			Practitioners = utility.GetPractitionersList(false, Client.ClientID);
			List<SelectListItem> tempLocWithNoProfFilter = new List<SelectListItem>();
			foreach (KeyValuePair<SelectListItem, List<SelectListItem>> LocWithProf in LocsWithProfs)
			{
				tempLocWithNoProfFilter.Add(LocWithProf.Key);
				Locations.Add(LocWithProf.Key);
			}
			foreach (KeyValuePair<SelectListItem, List<SelectListItem>> ProfWithLoc in ProfsWithLocs)
			{
				Professions.Add(ProfWithLoc.Key);
			}
			if (SessionObj.LocationParam != null)
			{
				Locations = Locations.Where(a => SessionObj.LocationParam.Contains(a.Value)).ToList();
				if (Locations.Count() == 0)
				{
					Locations = tempLocWithNoProfFilter.Where(a => Professions.Any(b => b.Value.ToString() == a.Value)).ToList();
				}
				LocsWithProfs = LocsWithProfs.Where(a => SessionObj.LocationParam.Contains(a.Key.Value)).ToDictionary(a => a.Key, a => a.Value);
				ProfsWithLocs = ProfsWithLocs.ToDictionary(a => a.Key, a => new List<SelectListItem>(a.Value));
				foreach (KeyValuePair<SelectListItem, List<SelectListItem>> ProfWithLoc in ProfsWithLocs)
				{
					ProfWithLoc.Value.RemoveAll(a => !Locations.Any(b => b.Value == a.Value));
				}
			}
			if (SessionObj.ServiceParam != null)
			{
				Professions = Professions.Where(a => SessionObj.ServiceParam.Contains(a.Value.ToString())).ToList();
				if (Professions.Count() == 0)
				{
					Professions = utility.Professions().ToList();
				}
				LocsWithProfs = LocsWithProfs.ToDictionary(a => a.Key, a => new List<SelectListItem>(a.Value));
				foreach (KeyValuePair<SelectListItem, List<SelectListItem>> LocWithProf in LocsWithProfs)
				{
					LocWithProf.Value.RemoveAll(a => !Professions.Any(b => b.Value == a.Value));
				}
				ProfsWithLocs = ProfsWithLocs.Where(a => SessionObj.ServiceParam.Contains(a.Key.Value.ToString())).ToDictionary(a => a.Key, a => a.Value);
			}
			// Only an empty location map triggers the reset here, whereas the default constructor
			// also resets when ProfsWithLocs is empty.
			if (LocsWithProfs.Count() == 0)
			{
				Professions = utility.Professions().ToList();
				Locations = tempLocWithNoProfFilter.ToList();
				LocsWithProfs = locProfs.LocsWithProfs;
				ProfsWithLocs = locProfs.ProfsWithLocs;
			}
			AppointmentTypes = utility.GetAppTypesByPractitioner(PractitionerID, Client.ClientID);
			// -1 for both IDs when the practitioner offers no appointment type, as in the default constructor.
			AppTypeID = AppointmentTypes.Count > 0 ? AppointmentTypes.First().AppTypeID : -1;
			AppTypeProfessionID = AppointmentTypes.Count > 0 ? AppointmentTypes.First().ProfessionID : -1;
			ConditionHasNotChanged = false;
			// With no appointment types, this passes the -1 sentinel to
			// CheckOngoingCareForProfession.
			OngoingCareText = utility.CheckOngoingCareForProfession(AppTypeProfessionID);
			// This constructor never sets LocationID, so it stays 0.
			AllowAppTypeChange = true;
		}

		/// <summary>
		/// Builds the form for changing an existing appointment with one practitioner. The
		/// appointment's current type always ends up in AppointmentTypes in one of three ways: it
		/// is found among the practitioner's types, it is copied in from FilterAppTypes, or it is
		/// added as a single option. This is why the calls to AppointmentTypes.First() below cannot
		/// fail.
		/// </summary>
		public SelectPractitioner(Config SessionObj, LinkedAccount Client, int PractitionerID, int AppointmentID)
		{
			ClientID = Client.ClientID;
			ClientName = Client.Name;
			Locations = new List<SelectListItem>();
			Professions = new List<SelectListItem>();

			ClinicUtility utility = new ClinicUtility();
			ClinicUtility.LocationsWithProfessionsModel locProfs = utility.LocationsWithProfessions(ClientID);
			LocsWithProfs = locProfs.LocsWithProfs;
			ProfsWithLocs = locProfs.ProfsWithLocs;
			MaxAppTypesAvailableForPBG = utility.MaxAppTypesAvailableForPBG(false, false);
			DefaultPractitioners = utility.GetPractitionerByID(PractitionerID);
			Practitioners = utility.GetPractitionersList(false, Client.ClientID);
			List<SelectListItem> tempLocWithNoProfFilter = new List<SelectListItem>();
			foreach (KeyValuePair<SelectListItem, List<SelectListItem>> LocWithProf in LocsWithProfs)
			{
				tempLocWithNoProfFilter.Add(LocWithProf.Key);
				Locations.Add(LocWithProf.Key);
			}
			foreach (KeyValuePair<SelectListItem, List<SelectListItem>> ProfWithLoc in ProfsWithLocs)
			{
				Professions.Add(ProfWithLoc.Key);
			}
			if (SessionObj.LocationParam != null)
			{
				Locations = Locations.Where(a => SessionObj.LocationParam.Contains(a.Value)).ToList();
				if (Locations.Count() == 0)
				{
					Locations = tempLocWithNoProfFilter.Where(a => Professions.Any(b => b.Value.ToString() == a.Value)).ToList();
				}
				LocsWithProfs = LocsWithProfs.Where(a => SessionObj.LocationParam.Contains(a.Key.Value)).ToDictionary(a => a.Key, a => a.Value);
				ProfsWithLocs = ProfsWithLocs.ToDictionary(a => a.Key, a => new List<SelectListItem>(a.Value));
				foreach (KeyValuePair<SelectListItem, List<SelectListItem>> ProfWithLoc in ProfsWithLocs)
				{
					ProfWithLoc.Value.RemoveAll(a => !Locations.Any(b => b.Value == a.Value));
				}
			}
			if (SessionObj.ServiceParam != null)
			{
				Professions = Professions.Where(a => SessionObj.ServiceParam.Contains(a.Value.ToString())).ToList();
				if (Professions.Count() == 0)
				{
					Professions = utility.Professions().ToList();
				}
				LocsWithProfs = LocsWithProfs.ToDictionary(a => a.Key, a => new List<SelectListItem>(a.Value));
				foreach (KeyValuePair<SelectListItem, List<SelectListItem>> LocWithProf in LocsWithProfs)
				{
					LocWithProf.Value.RemoveAll(a => !Professions.Any(b => b.Value == a.Value));
				}
				ProfsWithLocs = ProfsWithLocs.Where(a => SessionObj.ServiceParam.Contains(a.Key.Value.ToString())).ToDictionary(a => a.Key, a => a.Value);
			}
			if (LocsWithProfs.Count() == 0)
			{
				Professions = utility.Professions().ToList();
				Locations = tempLocWithNoProfFilter.ToList();
				LocsWithProfs = locProfs.LocsWithProfs;
				ProfsWithLocs = locProfs.ProfsWithLocs;
			}
			AppointmentTypes = utility.GetAppTypesByPractitioner(PractitionerID, Client.ClientID);
			Appointment app = utility.GetAppointmentByID(AppointmentID);
			PhysicalLocation loc = new ClinicUtility().GetLocationForApp(app.AppointmentID);
			Profession pro = new ClinicUtility().GetProfessionForApp(app.AppointmentID);
			FilterAppTypes filterAppTypes = null;
			if (loc != null && pro != null)
			{
				filterAppTypes = new FilterAppTypes(app.ClientID, app.PractitionerID, pro.ProfessionID, loc.PhysicalLocationID);
			}
			// First case: the practitioner offers the type, so the first matching option supplies
			// the profession.
			if (AppointmentTypes.Any(a => a.AppTypeID == app.AppTypeID))
			{
				AppTypeID = app.AppTypeID;
				AppTypeProfessionID = AppointmentTypes.First(a => a.AppTypeID == app.AppTypeID).ProfessionID;
				AllowAppTypeChange = true;
			}
			else if (filterAppTypes != null && filterAppTypes.AppTypeOptions.Any(a => a.AppTypeID == app.AppTypeID))
			{
				AppTypeID = app.AppTypeID;
				IEnumerable<AppTypeOption> existingApps = filterAppTypes.AppTypeOptions.Where(a => a.AppTypeID == app.AppTypeID).ToList();
				// Appending the matches puts the appointment's type into the dropdown even though
				// this practitioner does not list it.
				AppointmentTypes.AddRange(existingApps);
				// pro cannot be null here, because filterAppTypes is only built when pro was
				// found.
				AppTypeOption existingAppType = existingApps.FirstOrDefault(a => a.ProfessionID == pro.ProfessionID);
				if (existingAppType != null)
				{
					AppTypeProfessionID = existingAppType.ProfessionID;
				}
				else if (existingApps != null && existingApps.Count() > 0 && existingApps.First() != null)
				{
					AppTypeProfessionID = existingApps.First().ProfessionID;
				}
				AllowAppTypeChange = true;
			}
			else
			{
				// Last case: neither source offers the type, so a single option is made for it.
				// Its name is BGDisplayName, or Description when that is empty, and it stays blank
				// if GetAppTypeByID returns null.
				string appName = string.Empty;
				AppType appType = utility.GetAppTypeByID(app.AppTypeID);
				if (appType != null)
				{
					appName = string.IsNullOrEmpty(appType.BGDisplayName) ? appType.Description : appType.BGDisplayName;
				}
				// Needs at least one practitioner with at least one profession, since First()
				// throws InvalidOperationException on an empty sequence.
				AppointmentTypes.Add(new AppTypeOption() { AppTypeID = app.AppTypeID, ProfessionID = DefaultPractitioners.First().Professions.First().ProfessionID, Profession = string.Empty, Description = appName });
				AppTypeID = app.AppTypeID;
				AppTypeProfessionID = DefaultPractitioners.First().Professions.First().ProfessionID;
				// The type is locked in this case, unless the session check below sets
				// AllowAppTypeChange back to true.
				AllowAppTypeChange = false;
			}
			// In a session marked as modifying, the type is reselected from the combined list, and
			// AllowAppTypeChange becomes true, overriding a false set just above. The list always
			// holds an option with app.AppTypeID at this point, so the First fallback has an
			// entry.
			if (HttpContext.Current.Session[Modify.AppointmentID] != null)
			{
				AppTypeID = app.AppTypeID;
				IEnumerable<AppTypeOption> options = AppointmentTypes.Where(a => a.AppTypeID == app.AppTypeID);
				// Set a default
				AppTypeOption existingAppType = null;
				if (pro != null)
				{
					existingAppType = options.FirstOrDefault(a => a.ProfessionID == pro.ProfessionID);
				}
				if (existingAppType != null)
				{
					AppTypeProfessionID = existingAppType.ProfessionID;
				}
				else if (options != null && options.Count() > 0 && options.First() != null)
				{
					AppTypeProfessionID = options.First().ProfessionID;
				}
				AllowAppTypeChange = true;
			}
			ConditionHasNotChanged = false;
			OngoingCareText = utility.CheckOngoingCareForProfession(AppointmentTypes.First().ProfessionID);
			// LocationID comes from the practitioner loaded by PractitionerID, not from the
			// appointment's own location.
			LocationID = DefaultPractitioners.First().LocationID;
		}
	}
}
