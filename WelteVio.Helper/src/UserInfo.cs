/*
 * Carries a user's id and name with flags marking the user as new, deleted, password-reset or
 * role-changed.
 */
namespace WelteVio.Helper
{
    public class UserInfo
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public bool IsNewUser { get; set; }
        public bool IsUserDeleted { get; set; }
        public bool IsPasswordReset { get; set; }
        public bool IsRoleChanged { get; set; }

        /// <summary>
        /// Both strings start empty rather than null, while the four flags keep their default of
        /// false.
        /// </summary>
        public UserInfo()
        {
            UserId = string.Empty;
            UserName = string.Empty;
        }
    }
}
