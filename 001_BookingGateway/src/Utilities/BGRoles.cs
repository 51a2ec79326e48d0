using System;
using System.Web;
using System.Web.Security;

namespace BookingGateway.Utilities
{
    #pragma warning disable 1591      // remove comment warnings
    /* Role info is obtained by this user, instead of storing it in DB.
     * If username is numeric (default), then the
     * user is in the Client role.
     * Otherwise, the user is in the Admin role.
     *  */
    public class BGRoles : RoleProvider
    {
        public BGRoles() : base()
        { 
        }

        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            throw new NotImplementedException();
        }

        public override string ApplicationName
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public override void CreateRole(string roleName)
        {
            throw new NotImplementedException();
        }

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            throw new NotImplementedException();
        }

        public override string[] FindUsersInRole(string roleName, string usernameToMatch)
        {
            throw new NotImplementedException();
        }

        public override string[] GetAllRoles()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Any name that parses as Int32 is a client, for example "1042". Everything else is an
        /// admin, including a null or empty name and numbers beyond Int32 such as "99999999999".
        /// </summary>
        public override string[] GetRolesForUser(string username)
        {
            int result;
            if (Int32.TryParse(username, out result))
                return new string[]{ "Client" };
            else
                return new string[]{ "Admin" };
        }

        public override string[] GetUsersInRole(string roleName)
        {
            throw new NotImplementedException();
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            throw new NotImplementedException();
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            throw new NotImplementedException();
        }

        public override bool RoleExists(string roleName)
        {
            throw new NotImplementedException();
        }
    }
}
