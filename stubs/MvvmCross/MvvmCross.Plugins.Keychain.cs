// Stands in for the MvvmCross Keychain plugin (namespace MvvmCross.Plugins.Keychain): the interface the app stores the
// user's password through; the platform project registers its implementation.
namespace MvvmCross.Plugins.Keychain
{
    public interface IKeychain
    {
        bool SetPassword(string password, string serviceName, string account);

        string GetPassword(string serviceName, string account);

        bool DeletePassword(string serviceName, string account);
    }
}
