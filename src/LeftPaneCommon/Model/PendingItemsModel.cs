using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LeftNavigationPane.LeftPaneCommon.Model
{
    /// <summary>
    /// A list the host edits as a whole: it clears and adds into a pending list, which replaces
    /// the shown items when the change is confirmed and is dropped when it is cancelled.
    /// </summary>
    public class PendingItemsModel<T>
    {
        private readonly ObservableCollection<T> _items = new ObservableCollection<T>();
        private readonly List<T> _pendingItems = new List<T>();

        public ObservableCollection<T> Items
        {
            get { return _items; }
        }

        public void RemoveAll()
        {
            _pendingItems.Clear();
        }

        public void Add(T item)
        {
            _pendingItems.Add(item);
        }

        public void ChangeConfirmed()
        {
            _items.Clear();
            foreach (T item in _pendingItems)
            {
                _items.Add(item);
            }
            _pendingItems.Clear();
        }

        public void ChangeCancelled()
        {
            _pendingItems.Clear();
        }
    }
}
