using System;
using LeftNavigationPane.EcoBox.AttachedBehaviors;
using ManagedCommon.Utils;
using ManagedCommon.Utils.Tracing;

namespace LeftNavigationPane.EcoBox
{
    /// <summary>
    /// The widget box: online it is the host's browser placed in the pane, offline the pane shows
    /// the HTML it was given.
    /// </summary>
    public class EcoBoxModel : IEcoBoxOperations
    {
        /// <summary>
        /// The name the host knows the box's browser by.
        /// </summary>
        public const string BrowserName = "EcoBox";

        private bool _isOffline;
        private string _offlineContent;

        public string OfflineContent
        {
            get { return _offlineContent; }
        }

        public bool InitializeOnline(string url)
        {
            try
            {
                FEATUREBRIDGEDLL.SetBrowserGridFromLeftNav(BrowserName);
                FEATUREBRIDGEDLL.LaunchCustomBrowser(url, BrowserName, string.Empty);
            }
            catch (Exception e)
            {
                TraceMessage.Error("EcoBox InitializeOnline Error: " + e.ToString());
                return false;
            }
            _isOffline = false;
            return true;
        }

        public void InitializeOffline(string htmlContent)
        {
            _offlineContent = htmlContent;
            _isOffline = true;
        }

        public bool GetOfflineStatus()
        {
            return _isOffline;
        }

        public void ShowDefaultEcobox()
        {
            FEATUREBRIDGEDLL.SetEcoboxVisible(BrowserName);
        }

        /// <summary>
        /// Runs the host command that a widget's user event carries.
        /// </summary>
        public void OnExecuteQbCommand(object data)
        {
            IPDWidgetUserEvent userEvent = data as IPDWidgetUserEvent;
            if (userEvent != null)
            {
                new ProxyToQb().ExecQBCommand(userEvent.QBCommand);
            }
        }
    }
}
