/*
 * Holds the values shown for one extension entry. It raises PropertyChanged after each property is
 * set, so bound views refresh. The two enums classify an entry by kind and by category.
 */
using System.ComponentModel;

namespace MPExtensionsManager
{
    /// <summary>
    /// Every setter notifies, even when the new value equals the old one, because no comparison is
    /// made before raising the event.
    /// </summary>
    public class ExtensionListItem : INotifyPropertyChanged
    {
        #region Variables
        string _extensionName;
        ExtensionType _extensionType;
        ExtensionCategory _extensionCategory;
        string _latestVersion;
        bool _isInstalled;
        bool _isCompatible;
        /// <summary>
        /// Stays null until set. An entry created without a logo keeps a null Uri.
        /// </summary>
        System.Uri _extensionLogo;
        string _extensionDetails;
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string ExtensionName
        {
            get { return _extensionName; }
            set { _extensionName = value; NotifyPropertyChanged("ExtensionName"); }
        }

        public ExtensionType ExtensionType
        {
            get { return _extensionType; }
            set { _extensionType = value; NotifyPropertyChanged("ExtensionType"); }
        }

        public ExtensionCategory ExtensionCategory
        {
            get { return _extensionCategory; }
            set { _extensionCategory = value; NotifyPropertyChanged("ExtensionCategory"); }
        }

        public System.Uri ExtensionLogo
        {
            get { return _extensionLogo; }
            set { _extensionLogo = value; NotifyPropertyChanged("ExtensionLogo"); }
        }

        public string ExtensionDetails
        {
            get { return _extensionDetails; }
            set { _extensionDetails = value; NotifyPropertyChanged("ExtensionDetails"); }
        }

        public string LatestVersion
        {
            get { return _latestVersion; }
            set { _latestVersion = value; NotifyPropertyChanged("LatestVersion"); }
        }

        public bool IsInstalled
        {
            get { return _isInstalled; }
            set { _isInstalled = value; NotifyPropertyChanged("IsInstalled"); }
        }

        public bool IsCompatible
        {
            get { return _isCompatible; }
            set { _isCompatible = value; NotifyPropertyChanged("IsCompatible"); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Does nothing when no handler is attached. Bindings react only when the passed name
        /// matches a property name exactly, so each setter passes its own name as a literal.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion
    }
    /// <summary>
    /// Plugin is the first member (value 0), so an entry whose type is never set reports Plugin.
    /// </summary>
    public enum ExtensionType
    {
        Plugin,
        Skin
    }
    /// <summary>
    /// Other is the first member (value 0), so an entry whose category is never set reports Other.
    /// </summary>
    public enum ExtensionCategory
    {
        Other,
        MoviesVideo,
        InputOutput
    }
}
