using LeftNavigationPane.LeftPaneCommon.Model;

namespace LeftNavigationPane.QBShortCuts.Model
{
    /// <summary>
    /// The shortcuts the pane shows, in the clear, add and confirm or cancel cycle.
    /// </summary>
    public class QBShortcutPaneModel : PendingItemsModel<ShortcutItem>, IQBIconBarOperations
    {
        public void UpdateIconImage(long iconId, string iconPath)
        {
            foreach (ShortcutItem item in Items)
            {
                if (item.IconId == iconId)
                {
                    item.IconPath = iconPath;
                }
            }
        }
    }
}
