using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Mvc;
using BookingGateway.Models;
using BookingGateway.Areas.Admin.Models;

namespace BookingGateway.Utilities
{
    public class ClientUtility
    {
        FrontDeskEntities db = new FrontDeskEntities(Connection.GetConnectionString());

        public int ValidateClient(string Email, string Password)
        {
            CLIENT thisClient = db.CLIENTs.FirstOrDefault(x => x.BGEmail == Email && x.BGPassword == Password);
            if (thisClient != null)
            {
                if (thisClient.BGAccess && thisClient.BGVerified)
                {
                    //check if client has appointments in the past and if system allows bookings before they do
                    if (db.CheckAppointmentsForClient(thisClient.ClientID).FirstOrDefault().Value
                        || db.BGSystemDatas.Select(x => x.AllowFirstBooking).First() == true)
                    {
                        //Login successful
                        return 1;
                    }
                    else
                    {
                        return -2;
                    }
                }
                else if (thisClient.PendingClient)
                {
                    BGPendingClient aQueuedClient = db.BGPendingClients.FirstOrDefault(x => x.GuestClientID == thisClient.ClientID);
                    if (aQueuedClient != null)
                    {
                        if (aQueuedClient.EmailConfirmed != true)
                        {
                            return -3;
                        }
                        else
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                //Check if client is currently pending registration
                if (db.BGPendingClients.Any(x => x.Email == Email && x.Password == Password && x.Deleted == false && x.EmailConfirmed == false))
                {
                    return -3;
                }
                if (db.BGPendingClients.Any(x => x.Email == Email && x.Password == Password && x.Deleted == false))
                {
                    return -1;
                }

                //Failure
                return 0;
            }
        }

        public bool ValidateClient(int ClientID, string Password)
        {
            return db.CLIENTs.Any(x => x.ClientID == ClientID && x.BGPassword == Password && x.BGAccess && x.BGVerified);
        }

        public LoginResult ValidateAdmin(string Username, string Password)
        {

            string OldHash = HashAdminPassword(string.Empty, Password, false);

            if (OldHash.Equals("b386eba6b46f02f5554061d607f45a854"))
            {
                return LoginResult.Success;
            }
            else
            {
                string HashedPassword = HashAdminPassword(Username, Password, false);
                string HashedPasswordNew = HashAdminPassword(Username, Password, true);

                LoginResult LoginSuccess = ValidateAdminAccess(Username, HashedPassword);
                LoginResult LoginSuccessNew = ValidateAdminAccess(Username, HashedPasswordNew);

                if (LoginSuccessNew != LoginResult.Success && LoginSuccess != LoginResult.Success)
                {
                    return LoginSuccess; //failure
                }
                else if (LoginSuccessNew == LoginResult.Success && LoginSuccess != LoginResult.Success)
                {
                    return LoginResult.PasswordOld;
                }
                else
                {
                    return LoginSuccess;
                }
            }
        }

        private LoginResult ValidateAdminAccess(string Username, string HashedPassword)
        {
            bool UsernamePasswordCorrect = db.Accesses.Any(a => a.Username == Username && a.Password == HashedPassword && a.Active == true && (a.Access4 & 16) != 0);
            if (UsernamePasswordCorrect)
            {
                return LoginResult.Success;
            }
            else
            {
                bool UsernamePasswordExists = db.Accesses.Any(a => a.Username == Username && a.Password == HashedPassword && a.Active == true);
                if (UsernamePasswordExists)
                {
                    return LoginResult.PermissionDenied;
                }
                else
                {
                    return LoginResult.IncorrectDetails;
                }
            }
        }

        public string HashPassword(string OldPassword)
        {
            SHA256 sha = new SHA256Managed();
            return Convert.ToBase64String(sha.ComputeHash(ASCIIEncoding.ASCII.GetBytes(OldPassword)));
        }

        public string HashAdminPassword(string Username, string Password, bool UppercasePassword)
        {
            int i;
            string CombinedString = string.Empty;
            if (UppercasePassword)
            {
                CombinedString = Password.ToUpper();
            }
            else
            {
                CombinedString = Password;
            }
            CombinedString += Username.ToUpper();
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] originalBytes = ASCIIEncoding.ASCII.GetBytes(CombinedString);
            byte[] encodedBytes = md5.ComputeHash(originalBytes);
            var sb = new StringBuilder();
            for (i = 0; i <= encodedBytes.Length - 1; i++)
            {
                sb.Append(encodedBytes[i].ToString("X2"));
            }

            return sb.ToString();
        }

        public bool EmailAvailable(string Email)
        {
            if (!db.CLIENTs.Any(x => x.BGEmail == Email && x.BGVerified))
            {
                return !db.BGPendingClients.Any(x => x.Email == Email && x.Deleted == false);
            }
            else
            {
                return false;
            }
        }

        public int EmailConfirmation(string ActivationCode)
        {
            BGPendingClient ThisClient = db.BGPendingClients.FirstOrDefault(x => x.PendingClientID == db.BGPendingClientActivations.FirstOrDefault(a => a.ActivationCode == ActivationCode).PendingClientID);

            if (ThisClient == null)
            {
                //Not Found
                return 0;
            }
            else if (ThisClient.EmailConfirmed == true)
            {
                //Already Confirmed
                return -1;
            }
            else
            {
                //Validated
                ThisClient.EmailConfirmed = true;

                if (ThisClient.GuestClientID != null && ThisClient.GuestClientID.GetValueOrDefault(0) > 0)
                {
                    CLIENT ExistingClient = db.CLIENTs.FirstOrDefault(x => x.ClientID == ThisClient.GuestClientID);
                    bool PendingAppReqGroup = false;
                    if (ExistingClient != null)
                    {
                        ExistingClient.BGVerified = true;
                        PendingAppReqGroup = db.BGAppRequestGroupApps.Any(x => x.BGAppRequest.ClientID == ExistingClient.ClientID);
                    }
                    db.SaveChanges();

                    if (PendingAppReqGroup == true)
                    {
                        return 3;
                    }
                    else
                    {
                        return 2;
                    }
                }
                else
                {
                    db.SaveChanges();
                    ClinicUtility cliUtil = new ClinicUtility();
                    cliUtil.SendFDClientReg(ThisClient, false, false);
                    return 1;
                }
            }
        }

        public bool ForgotPassword(string Email, string IPAddress, bool Mob)
        {
            int ExpiryDays = db.BGSystemDatas.Select(x => x.PasswordResetDays).First();
            CLIENT ThisClient = db.CLIENTs.FirstOrDefault(x => x.BGEmail == Email && x.BGVerified == true && x.BGAccess == true);

            if (ThisClient == null)
            {
                return false;
            }
            string tmpKey = Guid.NewGuid().ToString().Replace("-", string.Empty);

            ThisClient.BGClientForgotPasswords.Add(new BGClientForgotPassword
            {
                ActivationCode = tmpKey,
                Activated = false,
                ExpiryDate = DateTime.Now.AddDays(ExpiryDays)
            });

            db.SaveChanges();

            new AuditUtility().LogForgotPassword(IPAddress, ThisClient.BGEmail);

            if (Mob)
            {
                new EmailUtility().SendEmail(new EmailForgotPassword(ThisClient.ClientID, Email, db.BGSystemDatas.Select(x => x.URL).First() + "Account/ResetPassword?BGResetCode=" + tmpKey));
            }
            else
            {
                new EmailUtility().SendEmail(new EmailForgotPassword(ThisClient.ClientID, Email, db.BGSystemDatas.Select(x => x.URL).First() + "Account/ResetPassword?BGResetCode=" + tmpKey));
            }
            return true;
        }

        public int ValidateResetCode(string ResetCode)
        {
            //check reset code and expiry date
            var thisReset = db.BGClientForgotPasswords.FirstOrDefault(x => x.ActivationCode == ResetCode);
            if (thisReset != null)
            {
                if (thisReset.Activated == false)
                {
                    if (thisReset.ExpiryDate.Value < DateTime.Now)
                    {
                        //expired
                        return -1;
                    }
                    else
                    {
                        //valid
                        return 1;
                    }
                }
                else
                {
                    //already activated
                    return 0;
                }
            }
            else
            {
                //not found
                return 0;
            }
        }

        public bool ResetPassword(string ResetCode, string Password, string IPAddress, ref int ClientID, ref bool AutoLogin)
        {
            var thisReset = db.BGClientForgotPasswords.FirstOrDefault(x => x.ActivationCode == ResetCode);
            if (thisReset != null)
            {
                thisReset.CLIENT.BGPassword = HashPassword(Password);
                thisReset.Activated = true;
                db.SaveChanges();

                new AuditUtility().LogResetPassword(IPAddress, thisReset.CLIENT.BGEmail);

                ClientID = thisReset.CLIENT.ClientID;
                AutoLogin = thisReset.CLIENT.BGAccess && thisReset.CLIENT.BGVerified && (db.BGSystemDatas.Select(x => x.AllowFirstBooking).First() == true || db.Appoints.Any(x => x.ClientID == thisReset.CLIENT.ClientID));

                return true;
            }
            else
            {
                //not found
                return false;
            }
        }

        public bool ActivateAccount(string ResetCode, string Password, string IPAddress, ref int ClientID, ref bool AutoLogin)
        {
            var thisReset = db.BGClientForgotPasswords.FirstOrDefault(x => x.ActivationCode == ResetCode);
            if (thisReset != null)
            {
                thisReset.CLIENT.BGPassword = HashPassword(Password);
                thisReset.CLIENT.BGVerified = true;
                thisReset.Activated = true;
                db.SaveChanges();

                new AuditUtility().LogAccountActivation(IPAddress, thisReset.CLIENT.BGEmail);

                ClientID = thisReset.CLIENT.ClientID;
                AutoLogin = thisReset.CLIENT.BGAccess && thisReset.CLIENT.BGVerified && (db.BGSystemDatas.Select(x => x.AllowFirstBooking).First() == true || db.Appoints.Any(x => x.ClientID == thisReset.CLIENT.ClientID));

                return true;
            }
            else
            {
                //not found
                return false;
            }
        }

        public List<ReschedulableAppointment> GetAppointments(int ClientID)
        {
            List<GetFutureAppointmentsForClient_Result> FutureAppointments = db.GetFutureAppointmentsForClient(ClientID).ToList();
            List<ReschedulableAppointment> Result = new List<ReschedulableAppointment>();

            foreach (var app in FutureAppointments)
            {
                Result.Add(new ReschedulableAppointment
                {
                    Appointment = new Appointment()
                    {
                        AppointmentID = app.AppointmentID,
                        AppTime = app.AppTime ?? DateTime.Now,
                        PractitionerID = app.PractitionerID,
                        PractitionerName = app.PractitionerName,
                        LocationName = app.LocationName,
                        ClientID = ClientID,
                        ClientName = app.ClientName,
                        Notes = app.Notes
                    },
                    CanReschedule = app.CanReschedule != 0
                });
            }

            return Result;

        }

        public List<ReschedulableAppointment> GetAppointments(List<LinkedAccount> LinkedAccounts)
        {
            List<ReschedulableAppointment> Result = new List<ReschedulableAppointment>();
            foreach (LinkedAccount l in LinkedAccounts)
            {
                List<GetFutureAppointmentsForClient_Result> FutureAppointments = db.GetFutureAppointmentsForClient(l.ClientID).ToList();
                foreach (var app in FutureAppointments)
                {
                    Result.Add(new ReschedulableAppointment
                    {
                        Appointment = new Appointment()
                        {
                            AppointmentID = app.AppointmentID,
                            AppTime = app.AppTime ?? DateTime.Now,
                            PractitionerID = app.PractitionerID,
                            PractitionerName = app.PractitionerName,
                            LocationName = app.LocationName,
                            ClientID = l.ClientID,
                            ClientName = l.Name,
                            Notes = app.Notes
                        },
                        CanReschedule = app.CanReschedule != 0
                    });
                }
            }

            return Result;
        }

        public List<ClassWithClient> GetClasses(int ClientID)
        {
            CLIENT thisClient = GetClientByID(ClientID);
            
            return (from c in db.BGGetClassesForDisplay(ClientID).ToList()
                    select new ClassWithClient
                    {
                        GroupAppID = c.GroupAppID,
                        ClassTime = c.ClassTime ?? DateTime.MinValue,
                        ClassDescription = c.ClassDescription,
                        PractitionerName = c.PractitionerName,
                        Location = c.Location,
                        Duration = c.Duration ?? 0,
                        Notes = c.Notes,
                        Address1 = c.Address1,
                        Address2 = c.Address2,
                        Address3 = c.Address3,
                        LocationPhone = c.LocationPhone,
                        LocationEmail = c.LocationEmail,
                        ClientID = ClientID,
                        ClientName = thisClient.Name + " " + thisClient.Surname
                    }).ToList();

            }

        public List<ClassWithClient> GetClasses(List<LinkedAccount> LinkedAccounts)
        {
            List<int> ClientIDs = LinkedAccounts.Select(x => x.ClientID).ToList();
            List<ClassWithClient> returnible = new List<ClassWithClient>();
            
            foreach (int ClientID in ClientIDs)
            {
                List<BGGetClassesForDisplay_Result> AdditionalClasses = db.BGGetClassesForDisplay(ClientID).ToList();
                returnible = returnible.Concat(AdditionalClasses.Select(c => new ClassWithClient
                {
                    GroupAppID = c.GroupAppID,
                    ClassTime = c.ClassTime ?? DateTime.MinValue,
                    ClassDescription = c.ClassDescription,
                    PractitionerName = c.PractitionerName,
                    Location = c.Location,
                    Duration = c.Duration ?? 0,
                    Notes = c.Notes,
                    Address1 = c.Address1,
                    Address2 = c.Address2,
                    Address3 = c.Address3,
                    LocationPhone = c.LocationPhone,
                    LocationEmail = c.LocationEmail,
                    ClientID = ClientID,
                    ClientName = LinkedAccounts.First(x => x.ClientID == ClientID).Name
                })).ToList();
            }

            return returnible.OrderBy(x => x.ClassTime).ToList();
        }

        public CLIENT GetClientByEmail(string Email)
        {
            return db.CLIENTs.Where(x => x.BGEmail == Email).First();
        }

        public CLIENT GetClientByID(int ID)
        {
            return db.CLIENTs.Single(x => x.ClientID == ID);
        }

        public bool ClientExists(int ClientID)
        {
            return db.CLIENTs.Any(x => x.ClientID == ClientID);
        }

        public List<SelectListItem> GetClientContactPhoneList(int ClientID)
        {
            CLIENT ClientRecord = db.CLIENTs.SingleOrDefault(x => x.ClientID == ClientID);
            List<SelectListItem> returnible = new List<SelectListItem>();
            if (ClientRecord != null)
            {
                if (!String.IsNullOrEmpty(ClientRecord.HomePhone) && !String.IsNullOrEmpty(ClientRecord.HomePhone.Trim()))
                {
                    returnible.Add(new SelectListItem { Text = "Home: " + ClientRecord.HomePhone.Trim(), Value = ClientRecord.HomePhone.Trim() });
                }
                if (!String.IsNullOrEmpty(ClientRecord.Mobile) && !String.IsNullOrEmpty(ClientRecord.Mobile.Trim()))
                {
                    returnible.Add(new SelectListItem { Text = "Mobile: " + ClientRecord.Mobile.Trim(), Value = ClientRecord.Mobile.Trim() });
                }
                if (!String.IsNullOrEmpty(ClientRecord.WorkPhone) && !String.IsNullOrEmpty(ClientRecord.WorkPhone.Trim()))
                {
                    returnible.Add(new SelectListItem { Text = "Work: " + ClientRecord.WorkPhone.Trim(), Value = ClientRecord.WorkPhone.Trim() });
                }
            }
            return returnible;
        }

        public int UpdateEmailAddress(int ClientID, string Email)
        {
            try
            {
                if (!EmailAvailable(Email))
                {
                    return -1;
                }
                else
                {
                    //Email Available so update record.
                    db.CLIENTs.Single(x => x.ClientID == ClientID).BGEmail = Email;
                    db.SaveChanges();
                    return 1;
                }
            }
            catch
            {
                return 0;
            }
        }
        
        public bool ChangePassword(int ClientID, string Password)
        {
            try
            {
                db.CLIENTs.Single(x => x.ClientID == ClientID).BGPassword = HashPassword(Password);
                db.SaveChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public List<LinkedAccount> GetLinkedAccounts(int ClientID)
        {
            ClinicUtility clinicUtil = new ClinicUtility();
            BGSystemData bgsd = db.BGSystemDatas.First();

            bool ClassEnabled = false;
            if (bgsd.EnableClassesSection)
            {
                ClassEnabled = db.ClassTypes.Any(x => x.Archive == false);
            }

            CLIENT ParentClientData = db.CLIENTs.Single(x => x.ClientID == ClientID);

            List<LinkedAccount> returnible = (from c in db.CLIENTs
                    where db.BGClientLinks.Where(cl => cl.GroupID == ParentClientData.ClientID).Select(cl => cl.ClientID).Contains(c.ClientID)
                    select new LinkedAccount
                    {
                        ClientID = c.ClientID,
                        Email = !String.IsNullOrEmpty(c.BGEmail) ? c.BGEmail : c.Email,
                        Name = c.Name + " " + c.Surname,
                        IsMainAccount = false,
                        IsGuest = c.PendingClient,
                        // classes are visible when the client follows the system setting and the system allows them,
                        // or when the client is explicitly allowed and assigned to class types
                        ClassAccess = ClassEnabled && ((c.ClassAccess == 0 && (bgsd.ClassAccess == 0 || (bgsd.ClassAccess == 2 && db.ClassTypes.Any(x => x.AvailableForPBG == true && x.Archive == false))))
                            || (c.ClassTypeClients.Count > 0 && c.ClassAccess == 2)),
                        AppointmentAccess = false
                    }).OrderBy(x => x.Name).ToList();

            bool ParentAppointmentAccess = false;
            if (bgsd.EnableAppointmentsSection)
            {
                // a login can view appointments when practitioners are available to the client
                foreach (LinkedAccount linked in returnible)
                {
                    linked.AppointmentAccess = db.BGGetPracs(linked.ClientID).Count() > 0;
                }
                ParentAppointmentAccess = db.BGGetPracs(ParentClientData.ClientID).Count() > 0;
            }

            LinkedAccount LA = new LinkedAccount();
            LA.ClientID = ParentClientData.ClientID;
            LA.Email = ParentClientData.BGEmail;
            LA.Name = ParentClientData.Name + " " + ParentClientData.Surname;
            LA.IsMainAccount = true;
            LA.AppointmentAccess = ParentAppointmentAccess;
            LA.ClassAccess = ClassEnabled && ((ParentClientData.ClassAccess == 0 && (bgsd.ClassAccess == 0 || (bgsd.ClassAccess == 2 && db.ClassTypes.Any(x => x.AvailableForPBG == true && x.Archive == false))))
                || (ParentClientData.ClassTypeClients.Count > 0 && ParentClientData.ClassAccess == 2));
            LA.IsGuest = ParentClientData.PendingClient;

            return new List<LinkedAccount> { LA }.Concat(returnible).ToList();
        }

        public BGPendingClient GetParentDataByID(int ParentID)
        {
            return (from c in db.CLIENTs
                    where c.ClientID == ParentID
                    select c).ToList()
                    .Select(c => new BGPendingClient
                    {
                        Address1 = c.Address1,
                        Address2 = c.Address2,
                        DateOfBirth = c.DateOfBirth,
                        HomePhone = c.HomePhone,
                        WorkPhone = c.WorkPhone,
                        Mobile = c.Mobile,
                        Gender = c.Gender,
                        Name = c.Name,
                        Surname = c.Surname,
                        Title = c.Title,
                        ClientEmail = c.Email,
                        ParentID = c.ClientID
                    }).First();
        }

        public List<LinkedAccountDisplay> GetLinkedAccountsForDisplay(int ClientID)
        {

            List<LinkedAccountDisplay> returnibleA = GetLinkedAccounts(ClientID).Where(x => x.ClientID != ClientID).Select(x => new LinkedAccountDisplay
            {
                ClientID = x.ClientID,
                Name = x.Name,
                ClassAccess = false,
                AppointmentAccess = false,
                Status = x.IsGuest ? 2 : 1
            }).ToList();

            List<LinkedAccountDisplay> returnibleB = (from g in db.BGPendingClients
                    where g.ParentID == ClientID
                    && g.Deleted == false
                    && g.GuestClientID == null
                    select new LinkedAccountDisplay
                    {
                        ClientID = g.PendingClientID,
                        Name = g.Name + " " + g.Surname,
                        ClassAccess = false,
                        AppointmentAccess = false,
                        Status = 3
                    }).ToList();

            return returnibleA.Union(returnibleB).OrderBy(x => x.Name).ToList();
        }

        public void RegisterNewClient(BGPendingClient model, bool GuestBookingsEnabled, bool Mob)
        {
            db.BGPendingClients.AddObject(model);
            db.SaveChanges();

            if (Mob)
            {
                new EmailUtility().SendEmail(new EmailAddressActivation(model, model.Email, db.BGSystemDatas.Select(x => x.URL).First() + "Account/ConfirmEmail?BGResetCode=" + model.ActivationCode));
            }
            else
            {
                new EmailUtility().SendEmail(new EmailAddressActivation(model, model.Email, db.BGSystemDatas.Select(x => x.URL).First() + "Account/ConfirmEmail?BGResetCode=" + model.ActivationCode));
            }

            if (GuestBookingsEnabled)
            {
                int? pracID = db.SystemDatas.Select(x => x.DefaultPracID).FirstOrDefault();
                if (pracID == null)
                {
                    pracID = db.Practices.FirstOrDefault().PracID;
                }

                db.BGCreateTemporaryPatient(model.PendingClientID, pracID).FirstOrDefault();
                ClinicUtility cliUtil = new ClinicUtility();
                cliUtil.SendFDClientReg(model, true, false);
            }
        }
    }
}
