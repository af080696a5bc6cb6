using LeftNavigationPane.AlertsAndNotifications.Model;
using LeftNavigationPane.Balances.Model;
using LeftNavigationPane.QBShortCuts.Model;
using LeftNavigationPane.QBShortCuts.ViewModel;
using LeftNavigationPane.Reports.Model;
using LeftNavigationPane.Reports.ViewModel;

namespace LeftNavigationPane.LeftPaneCommon.ViewModel
{
    /// <summary>
    /// The left navigation pane the host creates: it holds the pane items, the account
    /// balances the host fills and the shared alerts model.
    /// </summary>
    public class LeftNavPaneViewModel
    {
        private QBShortcutsPaneViewModel _shortcutsPaneItem;
        private ReportsPaneViewModel _reportsPaneItem;
        private AccountBalancesPaneModel _accountBalancesModel;
        private AlertsAndNotificationsPaneModel _alertsAndNotificationsModel;

        public LeftNavPaneViewModel()
        {
            _shortcutsPaneItem = new QBShortcutsPaneViewModel(new QBShortcutPaneModel());
            // The reports item shows the shared model that the host fills through
            // ReportsPanefactory.GetQBFavoriteReportsOperations().
            _reportsPaneItem = new ReportsPaneViewModel(ReportsPanefactory.GetReportsPaneModel());
            _accountBalancesModel = new AccountBalancesPaneModel();
            _alertsAndNotificationsModel = AlertsAndNotificationsFactory.GetAlertsAndNotificationsPaneModel();
        }

        public QBShortcutsPaneViewModel ShortcutsPaneItem
        {
            get { return _shortcutsPaneItem; }
        }

        public ReportsPaneViewModel ReportsPaneItem
        {
            get { return _reportsPaneItem; }
        }

        public AccountBalancesPaneModel AccountBalancesModel
        {
            get { return _accountBalancesModel; }
        }

        public AlertsAndNotificationsPaneModel AlertsAndNotificationsModel
        {
            get { return _alertsAndNotificationsModel; }
        }

        public void Initialize()
        {
            _shortcutsPaneItem.Initialize();
            _reportsPaneItem.Initialize();
        }
    }
}
