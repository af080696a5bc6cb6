/*
 * Drives the pane library from a console. Main points the bridge log setting at a file and then
 * runs four steps in order: the pane items, the alert counts, the balances with the widget box,
 * and app commands across sign-in changes. Last, it prints the commands ProxyToQb collected and
 * the lines of the bridge log. Each step builds the pane objects it needs. The login context from
 * LoginStateFactory is one static instance, so its state carries from call to call.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using LeftNavigationPane.AlertsAndNotifications.Model;
using LeftNavigationPane.Balances.Model;
using LeftNavigationPane.EcoBox;
using LeftNavigationPane.LeftPaneCommon.Model;
using LeftNavigationPane.LeftPaneCommon.ViewModel;
using LeftNavigationPane.MyApplications.Model;
using LeftNavigationPane.MyApplications.ViewModel;
using LeftNavigationPane.QBShortCuts.Model;
using LeftNavigationPane.Reports.Model;
using LeftNavigationPane.Utils;
using ManagedCommon.Utils;

namespace Host
{
    /// <summary>
    /// Plays the host program's part: creates the pane, feeds it and runs its commands.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Environment variable whose value is the file Main reads back at the end as the bridge's
        /// log.
        /// </summary>
        private const string BridgeLogSetting = "FEATURESBRIDGE_LOG";

        public static void Main(string[] args)
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(BridgeLogSetting)))
            {
                // Path.GetTempFileName also creates the file empty, so the final ReadAllLines
                // finds a file even when nothing was logged. The variable is set before any step
                // runs.
                Environment.SetEnvironmentVariable(BridgeLogSetting, Path.GetTempFileName());
            }

            ShowPane();
            // The optional first argument is the path of an existing company file; without it a
            // new one is built and filled.
            ShowAlerts(args.Length > 0 ? args[0] : null);
            ShowBalancesAndEcoBox();
            ShowMyApplications();

            Console.WriteLine("Host program received:");
            // This is printed after all steps, so it holds the commands from every one of them.
            foreach (string command in ProxyToQb.Commands)
            {
                Console.WriteLine("  " + command);
            }
            Console.WriteLine("FeaturesBridge received:");
            foreach (string line in File.ReadAllLines(Environment.GetEnvironmentVariable(BridgeLogSetting)))
            {
                Console.WriteLine("  " + line);
            }
        }

        private static void ShowPane()
        {
            LeftNavPaneViewModel pane = new LeftNavPaneViewModel();
            pane.Initialize();
            // Runs each item's loaded command, as its view would when it loads.
            pane.ShortcutsPaneItem.UserControlLoaded.Execute(null);
            pane.ReportsPaneItem.UserControlLoaded.Execute(null);

            IQBIconBarOperations iconBar = pane.ShortcutsPaneItem.Model;
            // RemoveAll only empties the pending list. Items is untouched until ChangeConfirmed,
            // which then lists 1 Home and 2 Calendar in the order they were added.
            iconBar.RemoveAll();
            iconBar.Add(new ShortcutItem(1, "home.png", "Home"));
            iconBar.Add(new ShortcutItem(2, "calendar.png", "Calendar"));
            iconBar.ChangeConfirmed();

            // The reports are filled through the factory's operations, but the listing below reads
            // the reports item's model.
            IReportsPaneOperations reports = ReportsPanefactory.GetQBFavoriteReportsOperations();
            reports.RemoveAll();
            reports.Add(new ReportItem("Profit & Loss Standard"));
            reports.Add(new ReportItem("Balance Sheet Standard"));
            reports.ChangeConfirmed();

            // The customize command runs once with "ReportCenter" and once with no argument.
            pane.ReportsPaneItem.LaunchCustomizeReportsPane.Execute("ReportCenter");
            pane.ReportsPaneItem.LaunchCustomizeReportsPane.Execute(null);
            pane.ShortcutsPaneItem.LaunchCustomizeShortcuts.Execute(null);

            new LeftNavPanePreferences().SetShortCutsPosPreference(3);
            // Starts at 0 and keeps that value if the read leaves the ref unchanged.
            int shortCutsPos = 0;
            new LeftNavPanePreferences().GetShortCutsPosPreference(ref shortCutsPos);

            Console.WriteLine(pane.ShortcutsPaneItem.ItemName + " [" + pane.ShortcutsPaneItem.LinkText + "]");
            foreach (ShortcutItem item in pane.ShortcutsPaneItem.Model.Items)
            {
                Console.WriteLine("  " + item.IconId + " " + item.Name + " (" + item.IconPath + ")");
            }
            Console.WriteLine(pane.ReportsPaneItem.ItemName + " [" + pane.ReportsPaneItem.LinkText + "] [" + pane.ReportsPaneItem.ReportCentreText + "]");
            foreach (ReportItem item in pane.ReportsPaneItem.Model.Items)
            {
                Console.WriteLine("  " + item.ReportName);
            }
            Console.WriteLine("Shortcuts position: " + shortCutsPos);
        }

        private static void ShowAlerts(string companyFilePath)
        {
            OdbcConnection connection;
            if (companyFilePath != null)
            {
                connection = CompanyFile.Open(companyFilePath);
            }
            else
            {
                // A random folder under temp lets each run start with a new company.db.
                string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(folder);
                connection = CompanyFile.Create(Path.Combine(folder, "company.db"));
                // The due dates are today's date, the same limit RefreshAlerts formats, so these
                // rows fall on the limit.
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                CompanyFile.Insert(connection, "abmc_account_user", "account_id, type", 10, 5);
                CompanyFile.Insert(connection, "abmc_account_user", "account_id, type", 20, 1);
                CompanyFile.Insert(connection, "abmc_bill_header", "transaction_id", 100);
                CompanyFile.Insert(connection, "abmc_invoice_header", "transaction_id", 200);
                string lineColumns = "transaction_id, account_id, is_no_post_bool, is_paid_bool, is_memorized_transaction_bool, due_date";
                // Only the bill line also sets transaction_view_type.
                CompanyFile.Insert(connection, "abmc_bill_lineitem", lineColumns + ", transaction_view_type", 100, 10, 0, 0, 0, today, 9);
                CompanyFile.Insert(connection, "abmc_invoice_lineitem", lineColumns, 200, 20, 0, 0, 0, today);
                // A second line of invoice 200 with is_paid_bool 1, so the file holds both a paid
                // and an unpaid line.
                CompanyFile.Insert(connection, "abmc_invoice_lineitem", lineColumns, 200, 20, 0, 1, 0, today);
            }

            // Disposes the connection from either branch, including one opened from the argument.
            using (connection)
            {
                IAlertAndNotificationOperations alerts = AlertsAndNotificationsFactory.GetAlertsAndNotificationsOperations();
                alerts.RefreshAlerts(connection);
                Console.WriteLine("Alerts:");
                // The counts are read through a fresh pane's alerts model, which the pane takes
                // from AlertsAndNotificationsFactory.
                foreach (KeyValuePair<string, int> alert in new LeftNavPaneViewModel().AlertsAndNotificationsModel.AlertCounts)
                {
                    Console.WriteLine("  " + alert.Key + ": " + alert.Value);
                }
            }
        }

        private static void ShowBalancesAndEcoBox()
        {
            LeftNavPaneViewModel pane = new LeftNavPaneViewModel();
            // This is the same instance as pane.AccountBalancesModel, so the listing below sees
            // these edits.
            IAccountBalancesOperations balances = pane.AccountBalancesModel;
            AccountDetails[] pushed =
            {
                new AccountDetails(1, "Checking", "1,200.00"),
                new AccountDetails(2, "Savings", "5,000.00"),
                new AccountDetails(1, "Checking", "950.00")
            };
            foreach (AccountDetails details in pushed)
            {
                // Ids 1 and 2 are added. The third entry has id 1 again, so Update replaces
                // Checking 1,200.00 with 950.00 in place.
                if (balances.IsAccountPresentInBalancesView(details))
                {
                    balances.Update(details);
                }
                else
                {
                    balances.Add(details);
                }
            }
            // A new object with id 2 still removes Savings, because accounts match by id, which
            // leaves only "1 Checking 950.00".
            balances.Delete(new AccountDetails(2, "Savings", "5,000.00"));
            Tracking.TrackCustomizeViewAccountBalancesEvent(Constants.CustomizeViewBalancesTrackingCode.LeftNav_CustomizeAccountBalancesLinkClicked);
            Console.WriteLine("Account balances:");
            foreach (AccountDetails details in pane.AccountBalancesModel.Accounts)
            {
                Console.WriteLine("  " + details.AccountId + " " + details.AccountName + " " + details.BalanceAmount);
            }

            IEcoBoxOperations ecoBox = EcoBoxFactory.GetEcoBoxOperations();
            // Prints False if either bridge call throws.
            Console.WriteLine("EcoBox online: " + ecoBox.InitializeOnline("https://localhost/ecobox"));
            ecoBox.ShowDefaultEcobox();
            // InitializeOffline sets the offline flag without a check, so the last line prints
            // True.
            ecoBox.InitializeOffline("<html><body>Offline</body></html>");
            ecoBox.OnExecuteQbCommand(new IPDWidgetUserEvent("qbw:CreateInvoice"));
            Console.WriteLine("EcoBox offline: " + ecoBox.GetOfflineStatus());
        }

        private static void ShowMyApplications()
        {
            LoginContext login = LoginStateFactory.GetCurrentContext();
            // The nexturl is escaped so that its '?' and '=' stay inside one value, and
            // IPPCommandData decodes it back. The leading '&' joins these pairs onto the
            // appContext pair.
            string app = "&appId=42&realmId=7&nexturl=" + Uri.EscapeDataString("https://localhost/apps?id=42");

            login.ChangeState(IAMLoginState.SIGNIN);
            IPPCommandHelper.InvokeIPPAppCommandHandler("appContext=AppLaunch" + app);

            login.ChangeState(IAMLoginState.SIGNOUT);
            IPPCommandHelper.InvokeIPPAppCommandHandler("appContext=AppPurchase" + app);
            Console.WriteLine("AppPurchase signed out, waiting for sign-in");
            // ChangeState runs the operations queued for SIGNIN in the order they were queued, and
            // drops them.
            login.ChangeState(IAMLoginState.SIGNIN);

            login.ChangeState(IAMLoginState.SIGNOUT);
            // IPPCommandData reads forceauth=true, in any case, as true.
            IPPCommandHelper.InvokeIPPAppCommandHandler("appContext=AppCenter&forceauth=true" + app);
            Console.WriteLine("AppCenter with forced sign-in, waiting for sign-in");
            login.ChangeState(IAMLoginState.SIGNIN);
        }
    }
}
