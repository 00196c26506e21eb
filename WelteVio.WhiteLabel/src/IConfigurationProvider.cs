/*
 * Exposes the loaded white-label configuration and its feature toggles as read-only properties.
 */
namespace WelteVio.WhiteLabel
{
    public interface IConfigurationProvider
    {
        ConfigurationData Data { get; }

        FeaturesToggles Features { get; }
    }
}
