using ManagedCommon.BusienssObjects;
using ManagedCommon.Utils;

namespace LeftNavigationPane.LeftPaneCommon.Model
{
    /// <summary>
    /// LeftNavPanePreferences class is common model for Balances, Reports and Open Window comboboxes.
    /// It is implemented as Business class.
    /// </summary>
    public class LeftNavPanePreferences : BusinessBase
    {
        /// <summary>
        /// Every preference read and write goes through this proxy, and each instance of this class
        /// creates its own.
        /// </summary>
        ProxyToQb proxyToQB;

        /// <summary>
        /// Default constructor
        /// </summary>
        public LeftNavPanePreferences()
        {
            proxyToQB = new ProxyToQb();
        }

        /// <summary>
        /// This function sets shortcuts position preference to PMF
        /// </summary>
        /// <param name="shortCutsPos"></param>
        public void SetShortCutsPosPreference(int shortCutsPos)
        {
            // Each Set method passes the position straight to the proxy with no range check, so
            // the caller must send a value the proxy accepts.
            proxyToQB.SetShortCutsPosPreference(shortCutsPos);
        }

        /// <summary>
        /// This function gets shortcuts position preference from PMF.
        /// </summary>
        /// <param name="shortCutsPos"></param>
        public void GetShortCutsPosPreference(ref int shortCutsPos)
        {
            // The caller's variable is passed by ref so the proxy can write the stored position
            // into it. Callers read the result from that variable, not from a return value, so it
            // should be initialised before the call.
            proxyToQB.GetShortCutsPosPreference(ref shortCutsPos);
        }

        /// <summary>
        /// This function sets MyApps position preference to PMF
        /// </summary>
        /// <param name="myAppsPos"></param>
        public void SetMyAppsPreference(int myAppsPos)
        {
            proxyToQB.SetMyAppsPreference(myAppsPos);
        }

        /// <summary>
        /// This function gets MyApps position preference from PMF.
        /// </summary>
        /// <param name="myAppsPos"></param>
        public void GetMyAppsPreference(ref int myAppsPos)
        {
            proxyToQB.GetMyAppsPreference(ref myAppsPos);
        }

        /// <summary>
        /// The Alerts pair follows the same pattern as the other sections: Set stores the position
        /// and Get fills the caller's variable by ref.
        /// </summary>
        public void SetAlertsPreference(int alertsPos)
        {
            proxyToQB.SetAlertsPreference(alertsPos);
        }
        public void GetAlertsPreference(ref int alertsPos)
        {
            proxyToQB.GetAlertsPreference(ref alertsPos);
        }
        /// <summary>
        /// This function sets Balances position preference to PMF
        /// </summary>
        /// <param name="balancesPos"></param>
        public void SetBalancesPreference(int balancesPos)
        {
            // The Balances, Reports and Open Windows pairs each map one to one onto the proxy
            // method of the same name.
            proxyToQB.SetBalancesPreference(balancesPos);
        }

        /// <summary>
        /// This function gets Balances position preference from PMF.
        /// </summary>
        /// <param name="balancesPos"></param>
        public void GetBalancesPreference(ref int balancesPos)
        {
            proxyToQB.GetBalancesPreference(ref balancesPos);
        }

        /// <summary>
        /// This function sets Reports position preference to PMF
        /// </summary>
        /// <param name="reportsPos"></param>
        public void SetReportsPreference(int reportsPos)
        {
            proxyToQB.SetReportsPreference(reportsPos);
        }

        /// <summary>
        /// This function gets Reports position preference from PMF.
        /// </summary>
        /// <param name="reportsPos"></param>
        public void GetReportsPreference(ref int reportsPos)
        {
            proxyToQB.GetReportsPreference(ref reportsPos);
        }
        /// <summary>
        /// This function sets Open Windows position preference to PMF
        /// </summary>
        /// <param name="openWndsPos"></param>
        public void SetOpenWindowsPreference(int openWndsPos)
        {
            proxyToQB.SetOpenWindowsPreference(openWndsPos);
        }

        /// <summary>
        /// This function gets Open Windows position preference from PMF.
        /// </summary>
        /// <param name="openWndsPos"></param>
        public void GetOpenWindowsPreference(ref int openWndsPos)
        {
            proxyToQB.GetOpenWindowsPreference(ref openWndsPos);
        }

        public void SetSearchPreference(int searchPref)
        {
            proxyToQB.SetSearchPreference(searchPref);
        }

        public void GetSearchPreference(ref int searchPref)
        {
            proxyToQB.GetSearchPreference(ref searchPref);
        }
    }
}
