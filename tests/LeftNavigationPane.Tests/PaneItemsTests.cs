/*
 * Checks the pane items built by LeftNavPaneViewModel. These include report and shortcut texts
 * that follow the country and locale settings, and the host commands and usage events their
 * commands send. It also covers favorite reports and shortcuts that show only confirmed edits, and
 * preferences shared across instances. Country and locale come from environment variables read by
 * ProxyToQb, so each test starts with an empty command list and ends with both variables removed.
 */
using System;
using System.Linq;
using LeftNavigationPane.LeftPaneCommon.Model;
using LeftNavigationPane.LeftPaneCommon.ViewModel;
using LeftNavigationPane.QBShortCuts.Model;
using LeftNavigationPane.Reports.Model;
using ManagedCommon.Utils;
using Xunit;

namespace LeftNavigationPane.Tests
{
    public class PaneItemsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so the static command list is cleared before each
        /// one.
        /// </summary>
        public PaneItemsTests()
        {
            ProxyToQb.Commands.Clear();
        }

        /// <summary>
        /// Passing null removes the variables, so later tests see locale 0 and no country.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable(ProxyToQb.LocaleSetting, null);
            Environment.SetEnvironmentVariable(ProxyToQb.CountrySetting, null);
        }

        [Fact]
        public void ReportsItemFollowsCountryLocaleAndCommandParameter()
        {
            LeftNavPaneViewModel pane = new LeftNavPaneViewModel();
            // With neither variable set, the texts use US spelling.
            Assert.Equal("Run Favorite Reports", pane.ReportsPaneItem.ItemName);
            Assert.Equal("Customize Reports", pane.ReportsPaneItem.LinkText);
            Assert.Equal("Report Center", pane.ReportsPaneItem.ReportCentreText);

            Environment.SetEnvironmentVariable(ProxyToQb.CountrySetting, "UK");
            Environment.SetEnvironmentVariable(ProxyToQb.LocaleSetting, "2");
            pane = new LeftNavPaneViewModel();
            Assert.Equal("Run Favourite Reports", pane.ReportsPaneItem.ItemName);
            Assert.Equal("Customise Reports", pane.ReportsPaneItem.LinkText);
            Assert.Equal("Report Centre", pane.ReportsPaneItem.ReportCentreText);

            // The pane is not rebuilt, yet LinkText reverts to US spelling at locale 1, while
            // ReportCentreText stays British with the country still UK.
            Environment.SetEnvironmentVariable(ProxyToQb.LocaleSetting, "1");
            Assert.Equal("Customize Reports", pane.ReportsPaneItem.LinkText);
            Assert.Equal("Report Centre", pane.ReportsPaneItem.ReportCentreText);

            pane.Initialize();
            // Only the exact parameter ReportCenter runs the report navigator; lowercase and null
            // both open the add-favorites dialog, and all of these come after the
            // LoadFavoriteReports sent by Initialize.
            pane.ReportsPaneItem.LaunchCustomizeReportsPane.Execute("ReportCenter");
            pane.ReportsPaneItem.LaunchCustomizeReportsPane.Execute("reportcenter");
            pane.ReportsPaneItem.LaunchCustomizeReportsPane.Execute(null);
            Assert.Equal(new[] { "LoadFavoriteReports", "ExecQBCommand qbw:ReportNavigator", "LaunchAddFavoriteReports", "LaunchAddFavoriteReports" },
                ProxyToQb.Commands);
        }

        [Fact]
        public void LocaleLookupFailureFallsBackToUSSpelling()
        {
            // int.Parse throws on this value in the stub's GetLocale, and the pane is still
            // expected to build, with the US shortcut text and the British Report Centre.
            Environment.SetEnvironmentVariable(ProxyToQb.LocaleSetting, "not a number");
            LeftNavPaneViewModel pane = new LeftNavPaneViewModel();
            Assert.Equal("Customize Shortcuts", pane.ShortcutsPaneItem.LinkText);
            Assert.Equal("Report Centre", pane.ReportsPaneItem.ReportCentreText);
        }

        [Fact]
        public void ShortcutsItemLaunchesCustomizationAndTracksUsage()
        {
            BridgeLog log = new BridgeLog();
            LeftNavPaneViewModel pane = new LeftNavPaneViewModel();
            pane.ShortcutsPaneItem.UserControlLoaded.Execute(null);
            pane.ShortcutsPaneItem.LaunchCustomizeShortcuts.Execute(null);

            Assert.Equal(new[] { "LaunchCustomizeNavBar" }, ProxyToQb.Commands);
            // The two tracked events follow the order of the two commands.
            Assert.Equal(new[] { "TrackFormObjEvent 137", "TrackFormObjEvent 141" }, log.Lines);
        }

        [Fact]
        public void FavoriteReportsShowOnlyConfirmedChanges()
        {
            LeftNavPaneViewModel pane = new LeftNavPaneViewModel();
            IReportsPaneOperations reports = ReportsPanefactory.GetQBFavoriteReportsOperations();
            // Edits stay pending until ChangeConfirmed; the cancelled RemoveAll and Add below
            // leave the confirmed pair in place.
            reports.RemoveAll();
            reports.Add(new ReportItem("Balance Sheet"));
            reports.Add(new ReportItem("Profit & Loss"));
            Assert.DoesNotContain(pane.ReportsPaneItem.Model.Items, r => r.ReportName == "Balance Sheet");
            reports.ChangeConfirmed();

            reports.RemoveAll();
            reports.Add(new ReportItem("Sales by Customer"));
            reports.ChangeCancelled();

            Assert.Equal(new[] { "Balance Sheet", "Profit & Loss" }, pane.ReportsPaneItem.Model.Items.Select(r => r.ReportName));
        }

        [Fact]
        public void ShortcutsCycleAndIconUpdate()
        {
            LeftNavPaneViewModel pane = new LeftNavPaneViewModel();
            IQBIconBarOperations iconBar = pane.ShortcutsPaneItem.Model;
            iconBar.Add(new ShortcutItem(1, "home.png", "Home"));
            iconBar.Add(new ShortcutItem(2, "bills.png", "Bills"));
            iconBar.ChangeConfirmed();
            iconBar.RemoveAll();
            iconBar.Add(new ShortcutItem(3, "vendors.png", "Vendors"));
            iconBar.ChangeCancelled();
            // The icon update applies to the confirmed item with id 2, after the cancel has
            // dropped the pending Vendors.
            iconBar.UpdateIconImage(2, "bills-due.png");

            Assert.Equal(new[] { "home.png", "bills-due.png" }, pane.ShortcutsPaneItem.Model.Items.Select(s => s.IconPath));
        }

        [Fact]
        public void PreferenceSetThroughOneInstanceIsReadThroughAnother()
        {
            new LeftNavPanePreferences().SetBalancesPreference(4);
            int position = 0;
            // position starts at 0, so the assert fails if the value set through another instance
            // is not stored.
            new LeftNavPanePreferences().GetBalancesPreference(ref position);
            Assert.Equal(4, position);

            LeftNavPanePreferences preferences = new LeftNavPanePreferences();
            preferences.SetOpenWindowsPreference(2);
            preferences.SetSearchPreference(5);
            int openWindows = 0, search = 0;
            preferences.GetOpenWindowsPreference(ref openWindows);
            preferences.GetSearchPreference(ref search);
            Assert.Equal(new[] { 2, 5 }, new[] { openWindows, search });
        }
    }
}
