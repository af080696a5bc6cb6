/*
 * Builds a throwaway company database with accounts, bills, invoices, card charges and printable
 * charges dated around today. It then runs the alerts refresh over that data and checks the
 * per-category counts that a fresh pane view model reports. The factory must hand back one shared
 * operations object. The counts must outlive both the connection and the refresh call, because
 * they are read from a view model created after the using block closes.
 */
using System;
using System.Data.Odbc;
using System.IO;
using Host;
using LeftNavigationPane.AlertsAndNotifications.Model;
using LeftNavigationPane.LeftPaneCommon.ViewModel;
using Xunit;

namespace LeftNavigationPane.Tests
{
    public class AlertsTests
    {
        private const string BillLine = "transaction_id, account_id, is_no_post_bool, is_paid_bool, is_memorized_transaction_bool, due_date, transaction_view_type";
        private const string InvoiceLine = "transaction_id, account_id, is_no_post_bool, is_paid_bool, is_memorized_transaction_bool, due_date";
        private const string PrintLine = "transaction_id, account_id, is_source_bool, is_no_post_bool, is_memorized_transaction_bool, transaction_date";

        [Fact]
        public void CountsAlertsOfTheCompanyFile()
        {
            IAlertAndNotificationOperations alerts = AlertsAndNotificationsFactory.GetAlertsAndNotificationsOperations();
            // Two calls to the factory must return the same instance.
            Assert.Same(alerts, AlertsAndNotificationsFactory.GetAlertsAndNotificationsOperations());

            // Dates are built from today's date in ISO form, so the rows stay past, current or
            // future whatever day the test runs.
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            string tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            string yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
            // A random folder name gives each run a fresh company.db.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            using (OdbcConnection file = CompanyFile.Create(Path.Combine(folder, "company.db")))
            {
                CompanyFile.Insert(file, "abmc_account_user", "account_id, type", 10, 5);
                CompanyFile.Insert(file, "abmc_account_user", "account_id, type", 20, 1);
                CompanyFile.Insert(file, "abmc_account_user", "account_id, type", 30, 0);
                CompanyFile.Insert(file, "abmc_account_user", "account_id, type", 40, 0);
                CompanyFile.Insert(file, "abmc_account_internal", "account_id, special_type", 30, 5);
                CompanyFile.Insert(file, "abmc_account_internal", "account_id, special_type", 40, 3);

                CompanyFile.Insert(file, "abmc_bill_header", "transaction_id", 100);
                // Of these five rows on bill 100, only the ones due today and yesterday are
                // unpaid, not memorized and not in the future; the expected BillsToPay of 2 equals
                // that count.
                CompanyFile.Insert(file, "abmc_bill_lineitem", BillLine, 100, 10, 0, 0, 0, today, 9);
                CompanyFile.Insert(file, "abmc_bill_lineitem", BillLine, 100, 10, 0, 0, 0, yesterday, 9);
                CompanyFile.Insert(file, "abmc_bill_lineitem", BillLine, 100, 10, 0, 0, 0, tomorrow, 9);
                CompanyFile.Insert(file, "abmc_bill_lineitem", BillLine, 100, 10, 0, 1, 0, today, 9);
                CompanyFile.Insert(file, "abmc_bill_lineitem", BillLine, 100, 10, 0, 0, 1, today, 9);

                CompanyFile.Insert(file, "abmc_invoice_header", "transaction_id", 200);
                // Here only the row due today is unpaid, not memorized and not future-dated, which
                // matches the expected InvoicesDue of 1; the two yesterday rows are paid or
                // memorized.
                CompanyFile.Insert(file, "abmc_invoice_lineitem", InvoiceLine, 200, 20, 0, 0, 0, today);
                CompanyFile.Insert(file, "abmc_invoice_lineitem", InvoiceLine, 200, 20, 0, 0, 0, tomorrow);
                CompanyFile.Insert(file, "abmc_invoice_lineitem", InvoiceLine, 200, 20, 0, 1, 0, yesterday);
                CompanyFile.Insert(file, "abmc_invoice_lineitem", InvoiceLine, 200, 20, 0, 0, 1, yesterday);

                CompanyFile.Insert(file, "abmc_bill_ccard_header", "transaction_id", 300);
                string ccardLine = "transaction_id, account_id, is_no_post_bool, cleared_type, is_memorized_transaction_bool";
                // The two card rows differ only in account, 30 or 40, whose special_type rows
                // differ, and just one of them is expected to count as undeposited funds.
                CompanyFile.Insert(file, "abmc_bill_ccard_lineitem", ccardLine, 300, 30, 0, 0, 0);
                CompanyFile.Insert(file, "abmc_bill_ccard_lineitem", ccardLine, 300, 40, 0, 0, 0);

                CompanyFile.Insert(file, "abmc_statement_charge_header", "transaction_id, is_to_be_printed_bool", 500, 1);
                CompanyFile.Insert(file, "abmc_statement_charge_lineitem", PrintLine, 500, 20, 1, 0, 0, today);
                CompanyFile.Insert(file, "abmc_credit_cardcharge_header", "transaction_id", 600);
                CompanyFile.Insert(file, "abmc_credit_cardcharge_lineitem", PrintLine, 600, 20, 1, 0, 0, today);

                // The refresh must run while the connection is open, inside the using block.
                alerts.RefreshAlerts(file);
            }

            AlertsAndNotificationsPaneModel model = new LeftNavPaneViewModel().AlertsAndNotificationsModel;
            Assert.Equal(2, model.AlertCounts["BillsToPay"]);
            Assert.Equal(1, model.AlertCounts["InvoicesDue"]);
            Assert.Equal(1, model.AlertCounts["UndepositedFunds"]);
            Assert.Equal(1, model.AlertCounts["InvoicesToPrint"]);
            Assert.Equal(0, model.AlertCounts["ChecksToPrint"]);
        }
    }
}
