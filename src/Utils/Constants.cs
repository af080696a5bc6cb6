/*
 * Defines launch contexts and numeric tracking codes for left navigation pane events.
 */
namespace LeftNavigationPane.Utils
{
    public enum Context
    {
        /// <summary>
        /// Because this member is zero, AppLaunch is the default value of an unassigned Context.
        /// </summary>
        AppLaunch = 0,
        AppCenter,
        AccountMgmt,
        AppPurchase,
        AppActivation,
        UserDefined
    }
    public static class Constants
    {
        public enum TrackingCode : ulong
        {
            /// <summary>
            /// Later members count up by one from 137, so LeftNav_ItemInShortCutsPaneClicked is
            /// 147.
            /// </summary>
            LeftNav_ShortCutsPaneLoaded = 137,    
		    LeftNav_OpenWindowsPaneLoaded,
		    LeftNav_MyApplicationsPaneLoaded,
		    LeftNav_DoTodayPaneLoaded,
		    LeftNav_CustomizeShortcutsLinkClicked,
            LeftNav_SearchLaunched,
            LeftNav_CollapseButtonClicked,
            LeftNav_ExpandButtonClicked,
            LeftNav_SearchHelpSelected,
            LeftNav_SearchCompanySelected,
            LeftNav_ItemInShortCutsPaneClicked,
	    }
        public enum CustomizeViewBalancesTrackingCode : ulong
        {
            /// <summary>
            /// Numbering restarts at 1, so LeftNav_CustomizeAccountBalancesLinkClicked is 2.
            /// </summary>
            LeftNav_ViewAccountBalancesPaneSelected = 1,
            LeftNav_CustomizeAccountBalancesLinkClicked

        }
    }
}
