/*
 * Declares static P/Invoke entry points into FeaturesBridge.DLL for due-transaction data, today's
 * date, the company file name, backup state, maintenance alert count, and admin and IDP checks.
 */
using System.Runtime.InteropServices;

namespace LeftNavigationPane.AlertsAndNotifications.Model
{
    internal class FEATURESBRIDGE
    {
        [DllImport("FeaturesBridge.DLL")]
        public static extern void LoadDueTxnData(long entityRecNum);

        [DllImport("FeaturesBridge.DLL")]
        public static extern void LoadTodayDate();

        /// <summary>
        /// The string return value uses default P/Invoke marshalling, because no MarshalAs
        /// attribute is given.
        /// </summary>
        [DllImport("FeaturesBridge.DLL")]
        public static extern string GetCompanyFileName();

        [DllImport("FeaturesBridge.DLL")]
        public static extern bool IsIDPEnabled();

        [DllImport("FeaturesBridge.DLL")]
        public static extern int GetBackupState();

        [DllImport("FeaturesBridge.DLL")]
        public static extern int GetAvailableMaintenanceAlertsCount();

        [DllImport("FeaturesBridge.DLL")]
        public static extern bool IsAdminUser();
    }
}
