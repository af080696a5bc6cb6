/*
 * Lazily creates a single shared alerts-and-notifications pane model and hands it out, either as
 * the concrete model for internal callers or as its operations interface for public callers. Both
 * accessors share the same cached instance.
 */
using System;
using ManagedCommon.Utils.Tracing;

namespace LeftNavigationPane.AlertsAndNotifications.Model
{
    public class AlertsAndNotificationsFactory
    {
        private static AlertsAndNotificationsPaneModel _alertsAndNotificationsPaneModel;

        private static AlertsAndNotificationsPaneModel GetAlertsAndNotificationsModel()
        {
            // Construction is attempted only while nothing is cached, so after a failed
            // construction the next call tries again.
            if (_alertsAndNotificationsPaneModel == null)
            {
                try
                {
                    _alertsAndNotificationsPaneModel = new AlertsAndNotificationsPaneModel();
                }
                catch (Exception e)
                {
                    // Construction failure is traced; callers must handle a null model.
                    TraceMessage.Error("AlertsAndNotifications model Error: " + e.ToString());
                    _alertsAndNotificationsPaneModel = null;
                }
            }

            return _alertsAndNotificationsPaneModel;
        }

        internal static AlertsAndNotificationsPaneModel GetAlertsAndNotificationsPaneModel()
        {
            return GetAlertsAndNotificationsModel();
        }

        public static IAlertAndNotificationOperations GetAlertsAndNotificationsOperations()
        {
            return GetAlertsAndNotificationsModel();
        }
    }
}
