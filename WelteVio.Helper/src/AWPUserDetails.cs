/*
 * Plain data holder for a user record: identity, password, role details, the module ids the user
 * can reach, and status flags. It has no behavior.
 */
using System;
using System.Collections.ObjectModel;

namespace WelteVio.Helper
{
    public class AWPUserDetails
    {
        public string UserId { get; set; }        
        public string UserName { get; set; }       
        public string Password { get; set; }       
        public RoleDetails UserRoleDetails { get; set; }
        /// <summary>
        /// Module ids are held as Guids. The collection is null until assigned, since the class has
        /// no constructor.
        /// </summary>
        public Collection<Guid> AccessibleModules { get; set; }         
        public bool IsPasswordReset { get; set; }        
        public bool IsNewUser { get; set; }        
        public bool IsUserDeleted { get; set; }         
        public bool IsRoleChanged { get; set; }       
        public string UserStatus { get; set; }

        public bool IsInternal { get; set; }

    }
}
