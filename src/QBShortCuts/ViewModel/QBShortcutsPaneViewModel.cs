/*
 * Builds the view model for the "My Shortcuts" pane item, which the view binds to for its label,
 * link text and two commands. The constructor creates the commands, sets the display name and
 * icon, and creates the proxy that the link text and the customize command both call. Executing
 * the customize command opens the customize window through the proxy and records a tracking event,
 * and each refresh records a pane-loaded tracking event.
 */
using LeftNavigationPane.LeftPaneCommon.ViewModel;
using LeftNavigationPane.QBShortCuts.Model;
using LeftNavigationPane.Utils;
using ManagedCommon.Commands;
using ManagedCommon.Utils;
using ManagedCommon.Utils.Tracing;
using System;
using System.Windows.Input;

namespace LeftNavigationPane.QBShortCuts.ViewModel
{
    public class QBShortcutsPaneViewModel : PaneItemViewModel
    {
        private ProxyToQb proxyToQb;
        private QBShortcutPaneModel _model;
        private ICommand _launchCustomizeShortcuts;
        private ICommand _ucLoaded;
        public QBShortcutsPaneViewModel(QBShortcutPaneModel model)
        {
            // Both commands accept any parameter object and pass it to their handlers.
            _launchCustomizeShortcuts = new DelegateCommand<object>(OnExecuteQbCommand);
            _ucLoaded = new DelegateCommand<object>(HandleUserControlLoadEvent);
            Model = model;
            ItemName = "My Shortcuts";
            ItemImage = "/LeftNavigationPane;component/LeftPaneCommon/Resources/Images/leftnav_Shortcuts_16.png";
            // The proxy is assigned last, but nothing reads it until a binding or command runs
            // after construction.
            proxyToQb = new ProxyToQb();
        }

        #region Properties      
        public QBShortcutPaneModel Model
        {
            get
            {
                return _model;
            }
            set
            {
                _model = value;
            }
        }
       
        public string LinkText
        {
            get
            {
                try
                {
                    // A locale value of 2 selects the alternate spelling, and any other value
                    // falls through to the default text.
                    if (proxyToQb.GetLocale() == 2)
                    {
                        return "Customise Shortcuts";
                    }

                }
                catch (Exception ex)
                {
                    // Only the stack trace is logged, and the getter still returns the default
                    // text, so a failing proxy never breaks the binding.
                    TraceMessage.Error("GetLocale Error: " + ex.StackTrace);
                }
                return "Customize Shortcuts";
            }
        }
        public ICommand LaunchCustomizeShortcuts
        {
            get
            {
                return _launchCustomizeShortcuts;
            }
        }

        private void OnExecuteQbCommand(object data)
        {
            //Call method to Invoke the QbMethods
            proxyToQb.LaunchCustomizeNavBar();
            // The event is tracked only after the launch call returns, so if the launch throws, no
            // event is recorded.
            Tracking.TrackEvent(Constants.TrackingCode.LeftNav_CustomizeShortcutsLinkClicked);
        }
        public ICommand UserControlLoaded
        {
            get
            {
                return _ucLoaded;
            }
        }

        #endregion
        public override void RefreshPaneItem()
        {
            Tracking.TrackEvent(Constants.TrackingCode.LeftNav_ShortCutsPaneLoaded);
        }
    }
}
