/*
 * Lists session contexts with fixed numeric values from 0 to 7, Unknown being last. Also declares
 * a callback that reports whether a subscribed app changed.
 */
namespace LeftNavigationPane.MyApplications.ViewModel
{
    public enum SessionAppContext 
    { 
        AppCenter = 0, 
        AppCard = 1, 
        AppActivation = 2, 
        AppPurchase = 3, 
        AppLaunch = 4, 
        AccountMgmt = 5, 
        ConflictResolution = 6, 
        Unknown = 7  
    }
    
    public delegate void NotifyAppChangeDelegate(bool isSubscribedAppChanged);
}
