/*
 * Lets callers switch the main interface's busy cursor on or off.
 */
namespace WelteVio.Helper
{
    public interface IMainUiContract
    {
        void SetBusyCursor(bool isBusy);

    }
}
