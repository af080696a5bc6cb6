/*
 * View model for the left-pane reports item. The constructor wires two commands, sets the icon,
 * and picks the item label spelling from a country check on a ProxyToQb instance. Initialize, the
 * link and center text properties, and the command handler all reuse that one proxy. The text
 * properties fall back to a default string when GetLocale throws. The launch command opens the
 * report navigator for "ReportCenter" and the add-favorites dialog for anything else.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using ManagedCommon.Utils;
using ManagedCommon.Commands;

using LeftNavigationPane.LeftPaneCommon.ViewModel;
using System.Windows.Input;
using LeftNavigationPane.Reports.Model;
using ManagedCommon.Utils.Tracing;

namespace LeftNavigationPane.Reports.ViewModel
{
    public class ReportsPaneViewModel : PaneItemViewModel
    {
        private ProxyToQb proxyToQb;
        private ReportsPaneModel _model;
        private ICommand _launchCustomizeReportsPane;
        private ICommand _ucLoaded;

        /// <summary>
        /// The commands are created before Model is assigned. The proxy created here is the only
        /// one; no other code reassigns proxyToQb.
        /// </summary>
        public ReportsPaneViewModel(ReportsPaneModel model)
        {
            _launchCustomizeReportsPane = new DelegateCommand<object>(this.OnExecuteQbCommand);
            _ucLoaded = new DelegateCommand<object>(HandleUserControlLoadEvent);


            Model = model;
            ItemImage = "/LeftNavigationPane;component/LeftPaneCommon/Resources/Images/leftnav_reports_16.png";
            proxyToQb = new ProxyToQb();
            // When IsCountryCAUK returns true, the label uses the "Favourite" spelling; otherwise
            // it uses "Favorite".
            if (proxyToQb.IsCountryCAUK())
            {
                ItemName = "Run Favourite Reports";
            }
            else
            {
                ItemName = "Run Favorite Reports";
            }
        }

        public ReportsPaneModel Model
        {
            get { return _model; }
            set { _model = value; }
        }

        public override void Initialize()
        {
            // Favorite reports are loaded here, not in the constructor, so nothing is loaded until
            // the pane is initialized.
            proxyToQb.LoadFavoriteReports();
        }

        public string LinkText
        {
            get
            {
                try
                {
                    // Only locale 2 yields "Customise". Any other value, or an exception from
                    // GetLocale, falls through to "Customize".
                    if (proxyToQb.GetLocale() == 2)
                    {
                        return "Customise Reports";
                    }
                }
                catch (Exception ex)
                {
                    // Only the stack trace is logged, not the exception message.
                    TraceMessage.Error("GetLocale Error: " + ex.StackTrace);
                }
                return "Customize Reports";
            }
        }

        public string BindImage
        {
            get
            {
                return "/LeftNavigationPane;component/QBShortCuts/Resources/Images/icbdomain_reports.png";
            }
        }

        public string ReportCentreText
        {
            get
            {
                try
                {
                    // The test here is on locale 0, not 2. For example, locale 1 gives "Customize
                    // Reports" from LinkText but "Report Centre" from this property. Locale 2, or
                    // a GetLocale failure, also gives "Report Centre".
                    if (proxyToQb.GetLocale() == 0)
                    {
                        return "Report Center";
                    }
                }
                catch (Exception ex)
                {
                    TraceMessage.Error("GetLocale Error: " + ex.StackTrace);
                }
                return "Report Centre";
            }
        }


        public ICommand LaunchCustomizeReportsPane
        {
            get { return _launchCustomizeReportsPane; }
        }

        public ICommand UserControlLoaded
        {
            get { return _ucLoaded; }
        }

        /// <summary>
        /// A null argument becomes an empty string, so null takes the add-favorites branch. Equals
        /// is an exact, case-sensitive match, so "reportcenter" also takes that branch.
        /// </summary>
        private void OnExecuteQbCommand(object data)
        {
            string dataField = string.Empty;
            if (data != null)
            {
                dataField = data.ToString();
            }
            if (dataField.Equals("ReportCenter"))
            {
                proxyToQb.ExecQBCommand("qbw:ReportNavigator");
            }
            else
            {
                proxyToQb.LaunchAddFavoriteReports();
            }
        }

        #region CLEAN-UP

        /// <summary>
        /// Nothing is released here; the proxy and commands are left as they are.
        /// </summary>
        public override void Cleanup()
        {
        }

        #endregion
        private void LoadReports_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                TraceMessage.Info("LoadReports_DoWork Initialize Begins ...");
            }
            catch (Exception)
            {
            }
        }
        private void LoadReports_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
            }
            finally
            {
                // ReleaseAsync sits in a finally block, so it runs with both handlers even if the
                // try body throws.
                ReleaseAsync(this.LoadReports_DoWork, this.LoadReports_RunWorkerCompleted);
            }
        }
    }
}
