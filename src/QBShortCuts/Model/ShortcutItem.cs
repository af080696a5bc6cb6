namespace LeftNavigationPane.QBShortCuts.Model
{
    /// <summary>
    /// A shortcut of the icon bar: its id, the path of its icon and its name.
    /// </summary>
    public class ShortcutItem
    {
        private long _iconId;
        private string _iconPath;
        private string _name;

        public ShortcutItem(long iconId, string iconPath, string name)
        {
            _iconId = iconId;
            _iconPath = iconPath;
            _name = name;
        }

        public long IconId
        {
            get { return _iconId; }
        }

        public string IconPath
        {
            get { return _iconPath; }
            set { _iconPath = value; }
        }

        public string Name
        {
            get { return _name; }
        }
    }
}
