/*
 * Operations to clear and refill shortcut items, settle a change, and replace icon images.
 */
namespace LeftNavigationPane.QBShortCuts.Model
{
    public interface IQBIconBarOperations
    {
        void RemoveAll();
        void Add(ShortcutItem item);
        void ChangeConfirmed();
        void ChangeCancelled();

        void UpdateIconImage(long iconId, string iconPath);
    }
}
