namespace WelteVio.Helper
{
    /// <summary>
    /// The role a user holds (AWPUserDetails.UserRoleDetails); nothing reads its parts yet.
    /// </summary>
    public class RoleDetails
    {
    }
}
