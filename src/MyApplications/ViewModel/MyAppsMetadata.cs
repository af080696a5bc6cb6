/*
 * Holds shared values for the apps view model: key strings for app, realm and OAuth token fields,
 * company-file statistics and feature flags, plus button captions, a sync status message and
 * refresh timing settings. They are public static fields, not constants, so any code can reassign
 * them at runtime and every reader then sees the new value.
 */
namespace LeftNavigationPane.MyApplications.ViewModel
{
    public static class MyAppsMetadata
    {
        public static string _syncNotSetup = "File Not Synced";
        /// <summary>
        /// Keys here start lowercase, unlike the PascalCase keys from _NumberOfEmployees onward.
        /// </summary>
        public static string _AppId = "appId";
        public static string _MasterAppId = "masterAppId";
        public static string _RealmId = "realmId";
        public static string _AppContext = "appContext";
        public static string _nextUrl = "nexturl";
        public static string _xoauth_opaque_token = "xoauth_opaque_token";
        public static string _xoauth_license_number = "xoauth_license_number";
        public static string _RecoAppWPFButtonName = "Start Free Trial";
        public static string _SubscribedAppWPFButtonName = "Activate For This Company File";
        /// <summary>
        /// 1440 minutes equals 24 hours.
        /// </summary>
        public static int _RefreshMins = 1440;
        public static int _RefreshCount = 2;
        public static int _RefreshAppsFirstIntervalSeconds = 90;
        public static int _RefreshAppsSecondIntervalSeconds = 300;  //5 minutes
        /// <summary>
        /// 6 hours is 360 minutes, a quarter of the 1440-minute value above.
        /// </summary>
        public static int _RefreshDefaultIntervalHours = 6;
        /// <summary>
        /// Each string from here to the end equals its field name without the leading underscore.
        /// </summary>
        public static string _NumberOfEmployees = "NumberOfEmployees";
        public static string _NumberOfCustomers = "NumberOfCustomers";
        public static string _Industry = "Industry";
        public static string _DateOfFirstInstall = "DateOfFirstInstall";
        public static string _EstimationEnabled = "EstimationEnabled";  // if estimation is enabled
        public static string _InventoryEnabled = "InventoryEnabled";  // if Inventory is enabled
        public static string _TrackingTimeEnabled = "TrackingTimeEnabled";  // if TimeTracking is enabled
        public static string _FileSyncEnabled = "FileSyncEnabled";

        public static string _NumberOfVendors = "NumberOfVendors";
        public static string _ApplicationEdition = "ApplicationEdition";
        public static string _NumberOfItems = "NumberOfItems";
        public static string _CreditCardSaleNumTxn = "CreditCardSaleNumTxn";
        public static string _CreditCardSaleMonthlyAverage = "CreditCardSaleMonthlyAverage";
    }


}
