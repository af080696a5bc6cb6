// Stand-in for the host program's proxy: the pane's calls into the host are kept in a list
// and traced, and pane preferences are kept in memory.
using System;
using System.Collections.Generic;
using ManagedCommon.Utils.Tracing;

namespace ManagedCommon.Utils
{
    public class ProxyToQb
    {
        /// <summary>
        /// Environment settings that stand in for the host's locale number and company country.
        /// </summary>
        public const string LocaleSetting = "QB_LOCALE";
        public const string CountrySetting = "QB_COUNTRY";

        private static readonly List<string> _commands = new List<string>();
        private static readonly Dictionary<string, int> _preferences = new Dictionary<string, int>();

        /// <summary>
        /// Every command the pane sent to the host, oldest first.
        /// </summary>
        public static List<string> Commands
        {
            get { return _commands; }
        }

        public bool IsCountryCAUK()
        {
            string country = Environment.GetEnvironmentVariable(CountrySetting) ?? string.Empty;
            country = country.Trim().ToUpperInvariant();
            return country == "CA" || country == "UK";
        }

        public int GetLocale()
        {
            string locale = Environment.GetEnvironmentVariable(LocaleSetting);
            return string.IsNullOrEmpty(locale) ? 0 : int.Parse(locale);
        }

        public void LoadFavoriteReports()
        {
            Record("LoadFavoriteReports");
        }

        public void ExecQBCommand(string command)
        {
            Record("ExecQBCommand " + command);
        }

        public void LaunchAddFavoriteReports()
        {
            Record("LaunchAddFavoriteReports");
        }

        public void LaunchCustomizeNavBar()
        {
            Record("LaunchCustomizeNavBar");
        }

        public void SetShortCutsPosPreference(int pos) { SetPreference("ShortCutsPos", pos); }
        public void GetShortCutsPosPreference(ref int pos) { GetPreference("ShortCutsPos", ref pos); }
        public void SetMyAppsPreference(int pos) { SetPreference("MyApps", pos); }
        public void GetMyAppsPreference(ref int pos) { GetPreference("MyApps", ref pos); }
        public void SetAlertsPreference(int pos) { SetPreference("Alerts", pos); }
        public void GetAlertsPreference(ref int pos) { GetPreference("Alerts", ref pos); }
        public void SetBalancesPreference(int pos) { SetPreference("Balances", pos); }
        public void GetBalancesPreference(ref int pos) { GetPreference("Balances", ref pos); }
        public void SetReportsPreference(int pos) { SetPreference("Reports", pos); }
        public void GetReportsPreference(ref int pos) { GetPreference("Reports", ref pos); }
        public void SetOpenWindowsPreference(int pos) { SetPreference("OpenWindows", pos); }
        public void GetOpenWindowsPreference(ref int pos) { GetPreference("OpenWindows", ref pos); }
        public void SetSearchPreference(int pos) { SetPreference("Search", pos); }
        public void GetSearchPreference(ref int pos) { GetPreference("Search", ref pos); }

        private static void Record(string command)
        {
            lock (_commands)
            {
                _commands.Add(command);
            }
            TraceMessage.Info("ProxyToQb: " + command);
        }

        private static void SetPreference(string name, int value)
        {
            lock (_preferences)
            {
                _preferences[name] = value;
            }
        }

        private static void GetPreference(string name, ref int value)
        {
            lock (_preferences)
            {
                int stored;
                if (_preferences.TryGetValue(name, out stored))
                {
                    value = stored;
                }
            }
        }
    }
}
