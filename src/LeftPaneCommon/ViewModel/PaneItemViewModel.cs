using System.ComponentModel;

namespace LeftNavigationPane.LeftPaneCommon.ViewModel
{
    /// <summary>
    /// Base of the pane items: the name and image the pane shows, the item's life cycle and the
    /// background worker that loads its data.
    /// </summary>
    public class PaneItemViewModel
    {
        private string _itemName;
        private string _itemImage;
        protected BackgroundWorker _backgroundWorker = new BackgroundWorker();

        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        public string ItemImage
        {
            get { return _itemImage; }
            set { _itemImage = value; }
        }

        public virtual void Initialize()
        {
        }

        public virtual void RefreshPaneItem()
        {
        }

        public virtual void Cleanup()
        {
        }

        /// <summary>
        /// Handler of the UserControlLoaded command: the item is refreshed each time its view loads.
        /// </summary>
        protected void HandleUserControlLoadEvent(object data)
        {
            RefreshPaneItem();
        }

        /// <summary>
        /// Detaches the item's handlers from its background worker once the work is done.
        /// </summary>
        protected void ReleaseAsync(DoWorkEventHandler doWork, RunWorkerCompletedEventHandler workCompleted)
        {
            _backgroundWorker.DoWork -= doWork;
            _backgroundWorker.RunWorkerCompleted -= workCompleted;
        }
    }
}
