/*
 * Holds the data-carrier types nested in the partial ClinicUtility class, along with the site's
 * Config settings holder, an MVC action filter, a factory for Entity Framework connections and an
 * activation e-mail built from a stored template. Connection.GetConnectionString reads the
 * database settings from web.config appSettings on every call. EmailAddressActivation uses that
 * connection to load template 1 and the first system-data row, then fills the template
 * placeholders from the pending client. ConfiguredCorrectlyAttribute builds a new ClinicUtility
 * for each decorated action and sends the request to the configuration error page when its check
 * fails. The private nested classes are plain field holders with no logic, except for two small
 * match helpers.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Configuration;
using System.Web.Mvc;
using BookingGateway.Models;

namespace BookingGateway.Utilities
{
	public partial class ClinicUtility
	{
		/// <summary>
		/// Field-only holder for a set of location ids; it has no constructor, so Ids stays null
		/// until something assigns it.
		/// </summary>
		private sealed class LocationIdSet
		{
			public int[] Ids;
		}

		private sealed class OwnerIndex
		{
			public int Index;

			public ClinicUtility Owner;
		}

		private sealed class AppointmentLookup
		{
			public int Value;
		}

		private sealed class ClientReservationFilter
		{
			public int Value;
		}

		private sealed class GuestAppTypeHolder
		{
			public AppTypeOptionGuest Option;
		}

		private sealed class DateRange
		{
			public int StartId;

			public int EndId;

			public DateTime StartDate;
		}

		private sealed class ClassNoteUpdateCapture
		{
			public AppointmentNote Note;
		}

		private sealed class SystemDataCarrier
		{
			public BGSystemData SystemData;
		}

		private sealed class AppointmentFilter
		{
			public int Id;
		}

		private sealed class PracticeCarrier
		{
			public Practice Practice;
		}

		private sealed class ClientLockoutFilter
		{
			public int Id;

			public DateTime Date;
		}

		private sealed class ClassIdFilter
		{
			public int LocationId;
		}

		private sealed class GroupAppointLookup
		{
			public int TargetId;
		}

		private sealed class TextCarrier
		{
			public string Text;
		}

		private sealed class NumberCarrier
		{
			public int Number;
		}

		private sealed class AppRequestFilter
		{
			public int Key;
		}

		private sealed class IdArrayCarrier
		{
			public int[] Ids;
		}

		/// <summary>
		/// Groups an id range, the owning ClinicUtility and a practice id list, so a single
		/// reference gives access to all four values.
		/// </summary>
		private sealed class FilterArgs
		{
			public int StartId;

			public int EndId;

			public ClinicUtility Owner;

			public List<int?> PracticeIds;
		}

		private sealed class NullableIdCarrier
		{
			public int? OptionalId;
		}

		private sealed class NullableIdsList
		{
			public List<int?> PracticeIds;
		}

		private sealed class PhonesCarrier
		{
			public int Count;

			public int?[] Values;

			public ClinicUtility Owner;
		}

		private sealed class BookingCarrier
		{
			public int ClassId;

			public int ResourceId;

			public DateTime StartDate;
		}

		private sealed class LocationLookup
		{
			public int ProfessionId;
		}

		private sealed class ItemIdCarrier
		{
			public int ItemId;
		}

		private sealed class GroupIdCarrier
		{
			public int GroupId;
		}

		private sealed class AppTypeIdFilter
		{
			public int SlotId;
		}

		private sealed class EntryIdCarrier
		{
			public int EntryId;
		}

		private sealed class FilterCarrier
		{
			public int PracticeId;

			public int LocationId;

			public ClinicUtility Owner;

			public List<int?> ProfessionIds;

			public bool IsActive;
		}

		private sealed class PracticeHolder
		{
			public Practice Practice;
		}

		private sealed class ProfessionLocationFilter
		{
			public List<int?> ProfessionIds;

			public int LocationId;

			public int PracticeId;

			public ClinicUtility Owner;
		}

		private sealed class IdSetCarrier
		{
			public int[] Ids;
		}

		private sealed class ClientAppointmentFilter
		{
			public int StartId;

			public int EndId;
		}

		private sealed class AppointmentQuery
		{
			public int MinId;

			public int MaxId;
		}

		private sealed class IdSetCarrierKc
		{
			public int[] Ids;
		}

		private sealed class GroupAppFilter
		{
			public int GroupAppId;

			/// <summary>
			/// Matches by plain equality on the group appointment id; for example, GroupAppId 7
			/// keeps only classes whose GroupAppID is 7.
			/// </summary>
			internal bool MatchesGroup(BookingGateway.Models.AvailableClass b) => b.GroupAppID == GroupAppId;
		}

		private sealed class IdSetKe
		{
			public int[] Ids;
		}

		private sealed class PracticeGroupArgs
		{
			public int Value;
		}

		private sealed class AppointmentDetailFilter
		{
			public int Id;

			public IQueryable<int> Query;
		}

		private sealed class PracticeIdFilter
		{
			public List<int?> ProfessionIds;

			public ClinicUtility Owner;
		}

		/// <summary>
		/// Holds a reference to a PhonesCarrier, not a copy, so any change made through either
		/// reference is seen by both.
		/// </summary>
		private sealed class DateCarrierKi
		{
			public DateTime Date;

			public ClinicUtility.PhonesCarrier Phones;
		}

		private sealed class IdOwnerCarrier
		{
			public int Id;

			public ClinicUtility Owner;
		}

		private sealed class CarrierKk
		{
			public int Code;
		}

		private sealed class CarrierKl
		{
			public int Code2;
		}

		private sealed class AppointmentIdCapture
		{
			public int Number;
		}

		private sealed class ProfessionFilter
		{
			public List<int?> PracticeIds;

			/// <summary>
			/// Tests list membership with the nullable practice id, so a result with a null
			/// PracticeID matches only if the list holds a null; it throws if PracticeIds was never
			/// set.
			/// </summary>
			internal bool ContainsPractice(BookingGateway.Models.GetProfessionsForLocation_Result b) => PracticeIds.Contains(b.PracticeID);
		}

		private sealed class CarrierKo
		{
			public int Number2;
		}

		private sealed class GroupAppointmentFilter
		{
			public int Id;

			public IQueryable<int> Query;
		}

		private sealed class CarrierKq
		{
			public List<int?> PracticeIds;

			public int Id;

			public ClinicUtility Owner;
		}

		private sealed class PhonesCarrierKr
		{
			public int?[] Phones;

			public ClinicUtility Owner;
		}

		private sealed class IdsCarrier
		{
			public List<int> Ids;

			public int Id;

			public DateTime Date;
		}

		private sealed class CarrierKt
		{
			public int StartId;

			public int EndId;
		}

		private sealed class CarrierKu
		{
			public int Id;
		}

		private sealed class AppointmentNoteCapture
		{
			public AppointmentNote Note;
		}

		private sealed class CarrierKw
		{
			public int Id;
		}

		private sealed class CarrierKx
		{
			public int Id;
		}

		private sealed class GroupPracticeState
		{
			public Practice Practice;
		}

		private sealed class CarrierKz
		{
			public int Id;
		}

		private sealed class IdsCarrierLa
		{
			public int[] Ids;
		}

		private sealed class DateIdsCarrier
		{
			public List<int> Ids;

			public int Id;

			public DateTime Date;
		}

		private sealed class IdsOwnerCarrier
		{
			public List<int> Ids;

			public int Id;

			public ClinicUtility Owner;
		}

		/// <summary>
		/// Maps each location to its professions and each profession to its locations.
		/// SelectListItem keys compare by reference, so a lookup needs the same item instance that
		/// was stored.
		/// </summary>
		public class LocationsWithProfessionsModel
		{
			private Dictionary<SelectListItem, List<SelectListItem>> locsWithProfs;

			private Dictionary<SelectListItem, List<SelectListItem>> profsWithLocs;

			public Dictionary<SelectListItem, List<SelectListItem>> LocsWithProfs
			{
				get
				{
					return locsWithProfs;
				}
				set
				{
					locsWithProfs = value;
				}
			}

			public Dictionary<SelectListItem, List<SelectListItem>> ProfsWithLocs
			{
				get
				{
					return profsWithLocs;
				}
				set
				{
					profsWithLocs = value;
				}
			}
		}

		/// <summary>
		/// Value type, so assigning or passing it copies every field, and changes to a copy never
		/// reach the original.
		/// </summary>
		public struct ICSData
		{
			public DateTime Start;

			public int Duration;

			public decimal TimezoneOffset;

			public string Location;

			public string Summary;

			public string Description;

			public string URL;
		}
	}
	/// <summary>
	/// Plain settings holder whose properties only read and write their backing fields; nothing
	/// validates the values or gives them defaults, so the arrays and LinkedAccounts stay null
	/// until assigned.
	/// </summary>
	public class Config
	{
		private string clientName;

		private string clientEmail;

		private string adminName;

		private bool showMyAppointments;

		private bool showMyClasses;

		private bool autoLogOut;

		private bool guestClient;

		private string[] locationParam;

		private string[] serviceParam;

		private string[] pracParam;

		private int? bookingTypeParam;

		private bool defaultToMyClasses;

		private bool isEmbedded;

		private List<LinkedAccount> linkedAccounts;

		public string ClientName
		{
			get
			{
				return clientName;
			}
			set
			{
				clientName = value;
			}
		}

		public string ClientEmail
		{
			get
			{
				return clientEmail;
			}
			set
			{
				clientEmail = value;
			}
		}

		public string AdminName
		{
			get
			{
				return adminName;
			}
			set
			{
				adminName = value;
			}
		}

		public bool ShowMyAppointments
		{
			get
			{
				return showMyAppointments;
			}
			set
			{
				showMyAppointments = value;
			}
		}

		public bool ShowMyClasses
		{
			get
			{
				return showMyClasses;
			}
			set
			{
				showMyClasses = value;
			}
		}

		public bool AutoLogOut
		{
			get
			{
				return autoLogOut;
			}
			set
			{
				autoLogOut = value;
			}
		}

		public bool GuestClient
		{
			get
			{
				return guestClient;
			}
			set
			{
				guestClient = value;
			}
		}

		public string[] LocationParam
		{
			get
			{
				return locationParam;
			}
			set
			{
				locationParam = value;
			}
		}

		public string[] ServiceParam
		{
			get
			{
				return serviceParam;
			}
			set
			{
				serviceParam = value;
			}
		}

		public string[] PracParam
		{
			get
			{
				return pracParam;
			}
			set
			{
				pracParam = value;
			}
		}

		public int? BookingTypeParam
		{
			get
			{
				return bookingTypeParam;
			}
			set
			{
				bookingTypeParam = value;
			}
		}

		public bool DefaultToMyClasses
		{
			get
			{
				return defaultToMyClasses;
			}
			set
			{
				defaultToMyClasses = value;
			}
		}

		public bool IsEmbedded
		{
			get
			{
				return isEmbedded;
			}
			set
			{
				isEmbedded = value;
			}
		}

		public List<LinkedAccount> LinkedAccounts
		{
			get
			{
				return linkedAccounts;
			}
			set
			{
				linkedAccounts = value;
			}
		}

		/// <summary>
		/// The signed-in client's own account among LinkedAccounts.
		/// </summary>
		public int PrimaryClientID
		{
			get
			{
				// Takes the first account in list order flagged IsMainAccount. It throws
				// InvalidOperationException when no account is flagged, and NullReferenceException
				// when LinkedAccounts was never set.
				return linkedAccounts.First(a => a.IsMainAccount).ClientID;
			}
		}
	}
	public sealed class ConfiguredCorrectlyAttribute : ActionFilterAttribute
	{
		public override void OnActionExecuting(ActionExecutingContext filterContext)
		{
			// The check runs again before every decorated action, on a new ClinicUtility each
			// time, so no result is cached between requests.
			if (!new ClinicUtility().ConfiguredCorrectly())
			{
				// Setting Result here stops MVC from running the action and sends the redirect
				// instead; the base call below still runs in both cases.
				filterContext.Result = new RedirectResult("~/ConfigError.aspx");
			}
			base.OnActionExecuting(filterContext);
		}
	}
	public static class Connection
	{
		/// <summary>
		/// Builds a new, unopened EntityConnection on each call from the current appSettings;
		/// nothing is cached.
		/// </summary>
		public static EntityConnection GetConnectionString()
		{
			SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder();
			// A missing key defaults to "true". Text that does not parse makes TryParse set false,
			// so a value such as "yes" turns integrated security off.
			bool.TryParse(WebConfigurationManager.AppSettings["IntegratedSecurity"] ?? "true", out var result);
			sqlConnectionStringBuilder.IntegratedSecurity = result;
			// ToString on a missing key throws NullReferenceException, so DataSource and
			// InitialCatalog are required, unlike the keys around them that fall back to defaults.
			sqlConnectionStringBuilder.DataSource = WebConfigurationManager.AppSettings["DataSource"].ToString();
			sqlConnectionStringBuilder.InitialCatalog = WebConfigurationManager.AppSettings["InitialCatalog"].ToString();
			// Password and UserID fall back to empty strings. SQL Server ignores them when
			// integrated security is on.
			sqlConnectionStringBuilder.Password = (WebConfigurationManager.AppSettings["Password"] ?? "");
			sqlConnectionStringBuilder.UserID = (WebConfigurationManager.AppSettings["UserID"] ?? "");
			EntityConnectionStringBuilder entityConnectionStringBuilder = new EntityConnectionStringBuilder
			{
				Provider = "System.Data.SqlClient",
				ProviderConnectionString = sqlConnectionStringBuilder.ToString(),
				Metadata = "res://*/Models.FrontDeskModel.csdl|res://*/Models.FrontDeskModel.ssdl|res://*/Models.FrontDeskModel.msl"
			};
			return new EntityConnection(entityConnectionStringBuilder.ToString());
		}
	}
	public class EmailAddressActivation : EmailTemplate
	{
		public EmailAddressActivation(BookingGateway.Models.BGPendingClient Client, string Recipient, string ActivationCode)
		{
			using (FrontDeskEntities frontDeskEntities = new FrontDeskEntities(Connection.GetConnectionString()))
			{
				// Single throws if template 1 is missing or appears more than once.
				BGEmailTemplate bGEmailTemplate = frontDeskEntities.BGEmailTemplates.Single((BGEmailTemplate e) => e.EmailTemplateID == 1);
				// Each of these three calls sends its own query and takes the first BGSystemData
				// row, with no ordering; First throws when the table is empty.
				string practiceName = frontDeskEntities.BGSystemDatas.Select((BGSystemData b) => b.DisplayClinicName).First();
				string adminPhone = frontDeskEntities.BGSystemDatas.Select((BGSystemData b) => b.DisplayClinicPhone).First();
				string URL = frontDeskEntities.BGSystemDatas.Select((BGSystemData b) => b.URL).First();
				// Empty defaults keep Replace working when Client is null. In that case [FullName]
				// becomes title + " " + "" + " " + "", which is two spaces.
				string firstName = string.Empty;
				string lastName = string.Empty;
				string preferredName = string.Empty;
				string clientPhone = string.Empty;
				string title = string.Empty;
				if (Client != null)
				{
					firstName = Client.Name;
					lastName = Client.Surname;
					title = Client.Title;
					preferredName = Client.PreferredName;
					// Values 2, 3 and 4 choose work, mobile and fax; every other value, such as 0
					// or 1, falls back to the home phone.
					switch (Client.PreferredPhone)
					{
					case 2:
						clientPhone = Client.WorkPhone;
						break;
					case 3:
						clientPhone = Client.Mobile;
						break;
					case 4:
						clientPhone = Client.Fax;
						break;
					default:
						clientPhone = Client.HomePhone;
						break;
					}
				}
				base.Recipient = Recipient;
				base.EmailType = bGEmailTemplate.Name;
				// The replacements run in order on the growing string, so a value inserted earlier
				// that contains a later token, such as a clinic name holding "[FirstName]", is
				// replaced again. [PreferredName] falls back to the first name, so an empty
				// preferred name with Name "Ann" gives "Ann".
				base.Subject = bGEmailTemplate.Subject.Replace("[ClinicName]", practiceName).Replace("[ClinicAddress]", practiceName).Replace("[ClinicWebsite]", URL)
					.Replace("[FullName]", title + " " + firstName + " " + lastName)
					.Replace("[FullPhone]", clientPhone)
					.Replace("[Title]", title)
					.Replace("[FirstName]", firstName)
					.Replace("[LastName]", lastName)
					.Replace("[PreferredName]", (!string.IsNullOrEmpty(preferredName)) ? preferredName : firstName)
					.Replace("[AdminPhone]", adminPhone);
				// The body swaps [ActivationLink] first for the link every caller builds (the site's
				// URL, path and code); the rest of the chain matches the subject's.
				base.Body = bGEmailTemplate.Body.Replace("[ActivationLink]", ActivationCode).Replace("[ClinicName]", practiceName).Replace("[ClinicAddress]", practiceName)
					.Replace("[ClinicWebsite]", URL)
					.Replace("[FullName]", title + " " + firstName + " " + lastName)
					.Replace("[FullPhone]", clientPhone)
					.Replace("[Title]", title)
					.Replace("[FirstName]", firstName)
					.Replace("[LastName]", lastName)
					.Replace("[PreferredName]", (!string.IsNullOrEmpty(preferredName)) ? preferredName : firstName)
					.Replace("[AdminPhone]", adminPhone);
			}
		}
	}
}
