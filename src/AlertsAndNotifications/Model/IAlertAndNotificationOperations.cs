using System.Data;

namespace LeftNavigationPane.AlertsAndNotifications.Model
{
    /// <summary>
    /// What the host calls to have the alerts counted again from its open company file.
    /// </summary>
    public interface IAlertAndNotificationOperations
    {
        void RefreshAlerts(IDbConnection companyFile);
    }
}
