namespace WelteVio.Helper
{
    /// <summary>
    /// Implemented by class that provides AWP information about the current user.
    /// </summary>
    public interface IAWPUser
    {
        /// <summary>
        /// Gets or sets the current user name.
        /// </summary>
        /// <value>The name of the current user.</value>
        string UserName { set; get; }

        /// <summary>
        /// Gets a value indicating whether this instance is authenticated.
        /// </summary>
        /// <value>true if user is authenticated; otherwise, false.</value>
        bool IsAuthenticated { get; }

        /// <summary>
        /// Like IsAuthenticated and Role, this is read-only through the interface. UserName is the
        /// only member callers can assign.
        /// </summary>
        bool IsFirstTime { get; }

        /// <summary>
        /// Gets the user role present in the current context.
        /// </summary>
        /// <value>Returns a Role </value>
        Role Role { get; }

    }
}
