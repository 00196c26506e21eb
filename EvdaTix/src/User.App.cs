using System;

namespace EvdaTix
{
    // The constructor EMSApplication builds a user with (ListObject.getUID, ReviewTests.initSqlSettings).
    public partial class User
    {
        public User(string name, string userName, string password, string type, DateTime date)
            : this()
        {
            Name = name;
            UserName = userName;
            Password = password;
            Type = type;
            Date = date;
        }
    }
}
