namespace EMSApplication
{
    // The work behind the notification of a change of the notification table: there is nothing to
    // fetch, the notification itself tells the user.
    public partial class ReviewTests
    {
        private int pj()
        {
            return 0;
        }
    }
}
