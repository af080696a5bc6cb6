using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using LeftNavigationPane.AlertsAndNotifications.DataAccess;

namespace LeftNavigationPane.AlertsAndNotifications.Model
{
    /// <summary>
    /// Counts the due and to-print transactions of the company file, one count per alert.
    /// </summary>
    public class AlertsAndNotificationsPaneModel : IAlertAndNotificationOperations
    {
        /// <summary>
        /// Each alert's short name and the count query that SQLqueries holds for it.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] _alertQueries = new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("BillsToPay", SQLqueries.BillsToPayQuery),
            new KeyValuePair<string, string>("InvoicesDue", SQLqueries.InvoicesDueQuery),
            new KeyValuePair<string, string>("UndepositedFunds", SQLqueries.UndepositedFundsQuery),
            new KeyValuePair<string, string>("ChecksToPrint", SQLqueries.ChecksToPrint),
            new KeyValuePair<string, string>("PaychecksToPrint", SQLqueries.PaychecksToPrint),
            new KeyValuePair<string, string>("InvoicesToPrint", SQLqueries.InvoicesToPrint),
            new KeyValuePair<string, string>("CashSalesToPrint", SQLqueries.CashSalesToPrint),
            new KeyValuePair<string, string>("SalesOrderToPrint", SQLqueries.SalesOrderToPrint),
            new KeyValuePair<string, string>("PurchaseOrderToPrint", SQLqueries.PurchaseOrderToPrint),
            new KeyValuePair<string, string>("OpenAuthToCapture", SQLqueries.OpenAuthToCapture)
        };

        private Dictionary<string, int> _alertCounts = new Dictionary<string, int>();

        /// <summary>
        /// The counts of the last refresh, by the alert's short name.
        /// </summary>
        public IDictionary<string, int> AlertCounts
        {
            get { return _alertCounts; }
        }

        /// <summary>
        /// Runs every count query on the open company file, with today's date as the due and
        /// print limit, and replaces the counts of the last refresh.
        /// </summary>
        public void RefreshAlerts(IDbConnection companyFile)
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            Dictionary<string, int> counts = new Dictionary<string, int>();
            foreach (KeyValuePair<string, string> alert in _alertQueries)
            {
                using (IDbCommand command = companyFile.CreateCommand())
                {
                    command.CommandText = "SELECT " + string.Format(alert.Value, today);
                    counts[alert.Key] = Convert.ToInt32(command.ExecuteScalar());
                }
            }
            _alertCounts = counts;
        }
    }
}
