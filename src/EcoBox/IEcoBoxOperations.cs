/*
 * Contract for a component loaded from a URL or from HTML text that can also run commands and
 * report whether it is offline.
 */
namespace LeftNavigationPane.EcoBox
{
    public interface IEcoBoxOperations
    {
        bool InitializeOnline(string url);
        void InitializeOffline(string htmlContent);
        void OnExecuteQbCommand(object data);
        bool GetOfflineStatus();
        void ShowDefaultEcobox();
    }
}
