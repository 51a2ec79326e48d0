using System;
using System.Data.Objects;
using System.Web;
using System.Diagnostics.CodeAnalysis;

using BookingGateway.Models;

namespace BookingGateway.Utilities
{
#pragma warning disable 1591      // comment header warnings

    /// <summary>
    /// Writes audit and exception rows. Each call saves at once through one shared context that
    /// lives as long as this object.
    /// </summary>
    public class AuditUtility
    {
        private FrontDeskEntities frontDeskEntities = new FrontDeskEntities(Connection.GetConnectionString());

        public AuditUtility()
        {
        }

        /// <summary>
        /// These numbers are what is stored in the Type column, so changing one breaks the link to
        /// rows already written. Some values are skipped, for example 3, 8 and 9.
        /// </summary>
        public enum Types { UserLogin = 1, AdminLogin = 2, EmailSuccess = 4, ForgotPassword = 5, ResetPassword = 6, AccountActivation = 7, 
                            NewAppointment = 10, CancelAppointment = 11, RescheduleAppointment = 12, NewGuestExistingAppointment = 14, NewGuestNotExistingAppointment = 15, ContactRequest = 13,
                            NewGroupAppointment = 20, CancelGroupAppointment = 21, NewGuestExistingGroupAppointment = 24, NewGuestNotExistingGroupAppointment = 25,
                            EmailError = 34,
                            ReservedAppsRemoved = 40
                          };

        /// <summary>
        /// Email descriptions are cut to 7999 characters and exception text to 8000. For example, a
        /// 9000-character email description keeps its first 7999 characters.
        /// </summary>
        private const int productionDescriptionMaxLength = 8000;

        public void LogUserLogin(string IPAddress, string Email)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = (int)Types.UserLogin, Description = Email });
            frontDeskEntities.SaveChanges();
        }

        public void LogAdminLogin(string IPAddress, string Username)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = (int)Types.AdminLogin, Description = Username });
            frontDeskEntities.SaveChanges();
        }

        public void LogEmailSuccess(string Email, string EmailType, string Body)
        {
            // The body is logged in full up to the length cap, so message contents end up in the
            // audit table.
            string desc = "Email: " + Email + ", Type: " + EmailType + ", Body: " + Body;

            if (desc.Length > productionDescriptionMaxLength - 1)
            {
                desc = desc.Substring(0, productionDescriptionMaxLength - 1);
            }
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, Type = (int)Types.EmailSuccess, Description = desc });
            frontDeskEntities.SaveChanges();
        }
        public void LogEmailError(string Email, string EmailType, string Body)
        {
            string desc = "Email: " + Email + ", Type: " + EmailType + ", Body: " + Body;

            if (desc.Length > productionDescriptionMaxLength - 1)
            {
                desc = desc.Substring(0, productionDescriptionMaxLength - 1);
            }
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, Type = (int)Types.EmailError, Description = desc });
            frontDeskEntities.SaveChanges();
        }

        public void LogForgotPassword(string IPAddress, string Email)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = (int)Types.ForgotPassword, Description = "Email: " + Email });
            frontDeskEntities.SaveChanges();
        }

        public void LogResetPassword(string IPAddress, string Email)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = (int)Types.ResetPassword, Description = "Email: " + Email });
            frontDeskEntities.SaveChanges();
        }

        public void LogAccountActivation(string IPAddress, string Email)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = (int)Types.AccountActivation, Description = "Email: " + Email });
            frontDeskEntities.SaveChanges();
        }

        public void LogAppointmentCancellation(string IPAddress, string Email, DateTime AppTime, string Practitioner)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = (int)Types.CancelAppointment, Description = "Email: " + Email + ", Time: " + AppTime.ToString() + ", Practitioner: " + Practitioner });
            frontDeskEntities.SaveChanges();
        }

        public void LogGroupAppointmentCancellation(string IPAddress, string Email, DateTime AppTime)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = (int)Types.CancelGroupAppointment, Description = "Email: " + Email + ", Time: " + AppTime.ToString() });
            frontDeskEntities.SaveChanges();
        }

        public void LogNewAppointment(string IPAddress, string Email, DateTime AppTime, string Practitioner)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = (int)Types.NewAppointment, Description = "Email: " + Email + ", Time: " + AppTime.ToString() + ", Practitioner: " + Practitioner });
            frontDeskEntities.SaveChanges();
        }

        public void LogNewGuestAppointment(string IPAddress, string Guest, DateTime AppTime, string Practitioner, bool ExistingClient)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = ExistingClient?(int)Types.NewGuestExistingAppointment:(int)Types.NewGuestNotExistingAppointment, Description = "Guest: " + Guest + ", Time: " + AppTime.ToString() + ", Practitioner: " + Practitioner });
            frontDeskEntities.SaveChanges();
        }

        public void LogRescheduleAppointment(string IPAddress, string Email, DateTime AppTime, string Practitioner)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = (int)Types.RescheduleAppointment, Description = "Email: " + Email + ", Time: " + AppTime.ToString() + ", Practitioner: " + Practitioner });
            frontDeskEntities.SaveChanges();
        }

        public void LogNewGroupAppointment(string IPAddress, string Email, DateTime AppTime, string Practitioner)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = (int)Types.NewGroupAppointment, Description = "Email: " + Email + ", Time: " + AppTime.ToString() + ", Practitioner: " + Practitioner });
            frontDeskEntities.SaveChanges();
        }

        public void LogNewGuestGroupAppointment(string IPAddress, string Guest, DateTime AppTime, string Practitioner, bool ExistingClient)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = ExistingClient ? (int)Types.NewGuestExistingGroupAppointment : (int)Types.NewGuestNotExistingGroupAppointment, Description = "Guest: " + Guest + ", Time: " + AppTime.ToString() + ", Practitioner: " + Practitioner });
            frontDeskEntities.SaveChanges();
        }

        public void LogClientContactRequest(string IPAddress, string Email, string ContactPhone, string ContactTimes)
        {
            frontDeskEntities.BGAudits.AddObject(new BGAudit { TimeStamp = DateTime.Now, IPAddress = IPAddress, Type = (int)Types.ContactRequest, Description = "Email: " + Email + ", Phone: " + ContactPhone + ", Times " + ContactTimes });
            frontDeskEntities.SaveChanges();
        }

        public void LogException(int? ClientID, string IPAddress, string Exception)
        {
            // An empty IP is stored as null. Exception text must not be null, because Length is
            // read without a check.
            frontDeskEntities.BGExceptionLogs.AddObject(new BGExceptionLog { ClientID = ClientID, IPAddress = (!String.IsNullOrEmpty(IPAddress) ? IPAddress : null), Timestamp = DateTime.Now, ExceptionMessage = (Exception.Length > 8000 ? Exception.Substring(0, 8000) : Exception) });
            frontDeskEntities.SaveChanges();
        }
    }
#pragma warning restore 1591
}
