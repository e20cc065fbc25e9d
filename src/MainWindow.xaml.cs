/*
 * Window that exposes a collection of extension entries and one selected entry as properties that
 * raise change notifications, and fills them at construction. The constructor creates the XAML
 * content first, then loads the entries. Both the collection and the selection are assigned
 * through their properties, so PropertyChanged fires for each. Mouse handlers let the user drag
 * the window by one text element and close it from one image.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System;

namespace MPExtensionsManager
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// The entries are loaded after InitializeComponent, so the XAML-defined content already
        /// exists when the list and selection are assigned.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            DummyDataLoad();
        }

        #region Variables

        /// <summary>
        /// Raised by NotifyPropertyChanged, which the two property setters below call with their
        /// own names.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        private ObservableCollection<ExtensionListItem> _extensionList;
        /// <summary>
        /// Replacing the whole collection raises PropertyChanged here. Adding or removing items
        /// within it raises the collection's own CollectionChanged event instead.
        /// </summary>
        public ObservableCollection<ExtensionListItem> ExtensionList
        {
            get { return _extensionList; }
            set { _extensionList = value;  NotifyPropertyChanged("ExtensionList"); }
        }

        private ExtensionListItem _selectedExtension;
        /// <summary>
        /// Holds a reference to one entry, or null before it is assigned. Nothing checks that the
        /// entry is a member of ExtensionList.
        /// </summary>
        public ExtensionListItem SelectedExtension
        {
            get { return _selectedExtension; }
            set { _selectedExtension = value; NotifyPropertyChanged("SelectedExtension"); }
        }

        #endregion

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// DragMove requires the left mouse button to be down, which holds inside a
        /// MouseLeftButtonDown handler. Calling it from another event could throw.
        /// </summary>
        private void textBlock11_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// MouseUp fires for the release of any mouse button, so any button released over this
        /// image closes the window.
        /// </summary>
        private void image6_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Close();
        }

        #region Methods

        /// <summary>
        /// The new empty collection is assigned first, which raises PropertyChanged once. Each
        /// later Add is reported only through the collection's CollectionChanged event.
        /// </summary>
        private void DummyDataLoad()
        {
            ExtensionList = new ObservableCollection<ExtensionListItem>();

            // Each logo path is built by joining the process's current working directory with a
            // relative path that starts with a backslash. For example, a working directory of
            // C:\App gives C:\App\Data\Images\mpdisplay.png. That directory can differ from the
            // executable's folder, depending on how the process was started.
            ExtensionList.Add(new ExtensionListItem()
            {
                ExtensionName = "MPDisplay++",
                ExtensionLogo = new Uri(System.Environment.CurrentDirectory + @"\Data\Images\mpdisplay.png", UriKind.RelativeOrAbsolute),
                ExtensionType = MPExtensionsManager.ExtensionType.Plugin,
                ExtensionCategory = MPExtensionsManager.ExtensionCategory.InputOutput,
                LatestVersion = "0.9.0.0 Beta",
                ExtensionDetails = "MPDisplay++ is a WCF server/client based display solution for MediaPortal. With MPDisplay++ you can display any Mediaportal information from your HTPC to any other attached screen's or any PC's anywhere.MPDisplay++ has an independent skin engine so you can customize the way you want it. MPDisplay++ is basically a second GUI for MediaPortal.You can connect as many MPDisplay++ UI's to the plugin as you want."
            });

            // Entries keep the order in which they are added. This one and most of the others use
            // the Plugin type with a video or input/output category.
            ExtensionList.Add(new ExtensionListItem()
            {
                ExtensionName = "TV Series",
                ExtensionLogo = new Uri(System.Environment.CurrentDirectory + @"\Data\Images\tvseries.png", UriKind.RelativeOrAbsolute),
                ExtensionType = MPExtensionsManager.ExtensionType.Plugin,
                ExtensionCategory = MPExtensionsManager.ExtensionCategory.MoviesVideo,
                LatestVersion = "v7 - 21-10-2012",
                ExtensionDetails = "MP-TVSeries can scan your harddrive for video files, analyse them by their path structures and then, if determined to be a TV Episode, go online and retrieve information about them. You can then browse, manage and play your episodes from inside MP in a nice graphical layout."
            });

            // The only entry of type Skin, and it uses the Other category.
            ExtensionList.Add(new ExtensionListItem()
            {
                ExtensionName = "Avalon",
                ExtensionLogo = new Uri(System.Environment.CurrentDirectory + @"\Data\Images\avalon.png", UriKind.RelativeOrAbsolute),
                ExtensionType = MPExtensionsManager.ExtensionType.Skin,
                ExtensionCategory = MPExtensionsManager.ExtensionCategory.Other,
                LatestVersion = "v7 - 21-10-2012",
                ExtensionDetails = "Avalon Skin"
            });

            ExtensionList.Add(new ExtensionListItem()
            {
                ExtensionName = "Moving Pictures",
                ExtensionLogo = new Uri(System.Environment.CurrentDirectory + @"\Data\Images\movingpics.png", UriKind.RelativeOrAbsolute),
                ExtensionType = MPExtensionsManager.ExtensionType.Plugin,
                ExtensionCategory = MPExtensionsManager.ExtensionCategory.MoviesVideo,
                LatestVersion = "v7 - 21-10-2012",
                ExtensionDetails = "Moving Pictures is a movie management plug-in that focuses on ease of use and flexibility. Point it to your movies collection and Moving Pictures will automatically load media rich details about your movies as quickly as possible with as little user interaction as possible. Once imported you can browse your collection via an easy to use but highly customizable interface."
            });

            ExtensionList.Add(new ExtensionListItem()
            {
                ExtensionName = "MPExtended",
                ExtensionLogo = new Uri(System.Environment.CurrentDirectory + @"\Data\Images\mpextended.png", UriKind.RelativeOrAbsolute),
                ExtensionType = MPExtensionsManager.ExtensionType.Plugin,
                ExtensionCategory = MPExtensionsManager.ExtensionCategory.InputOutput,
                LatestVersion = "v7 - 21-10-2012",
                ExtensionDetails = "MPExtended is a project that aims at providing access to MediaPortal from all over the world. WebMediaPortal is a webinterface to the MediaPortal databases and TV Server, allowing you to browse and watch your media library from all computers, schedule recordings while away, and more. "
            });

            ExtensionList.Add(new ExtensionListItem()
            {
                ExtensionName = "Online Videos",
                ExtensionLogo = new Uri(System.Environment.CurrentDirectory + @"\Data\Images\onlinevideos.png", UriKind.RelativeOrAbsolute),
                ExtensionType = MPExtensionsManager.ExtensionType.Plugin,
                ExtensionCategory = MPExtensionsManager.ExtensionCategory.MoviesVideo,
                LatestVersion = "v7 - 21-10-2012",
                ExtensionDetails = "This plugin allows watching videos from various websites, using their RSS feeds, parsing html pages, coding against provided APIs or directly adding urls of live streams. Supported sites include: YouTube, MetaCafe, DailyMotion, iTunes Movie Trailers, DasErste, ZDF, RTL, SVT, Break, CNN, VeryFunnyAds, MSNBC, Yahoo MusicVideos, MTV MusicVideos, wwiTV, Southpark and many more"
            });

            ExtensionList.Add(new ExtensionListItem()
            {
                ExtensionName = "Trakt",
                ExtensionLogo = new Uri(System.Environment.CurrentDirectory + @"\Data\Images\trakt.png", UriKind.RelativeOrAbsolute),
                ExtensionType = MPExtensionsManager.ExtensionType.Plugin,
                ExtensionCategory = MPExtensionsManager.ExtensionCategory.MoviesVideo,
                LatestVersion = "v7 - 21-10-2012",
                ExtensionDetails = "Trakt.tv actively keeps a record of what TV shows and movies you are watching. Based on your favorites, your friends, and the community, trakt recommends other TV shows and movies."
            });

            ExtensionList.Add(new ExtensionListItem()
            {
                ExtensionName = "Eve",
                ExtensionLogo = new Uri(System.Environment.CurrentDirectory + @"\Data\Images\eve.png", UriKind.RelativeOrAbsolute),
                ExtensionType = MPExtensionsManager.ExtensionType.Plugin,
                ExtensionCategory = MPExtensionsManager.ExtensionCategory.InputOutput,
                LatestVersion = "v7 - 21-10-2012",
                ExtensionDetails = "Eve uses Commandfusions iViewer, MPextended and WifiRemote. The project would never have been reality without support from the corresponding persons. Thanks again for great support!"
            });

            ExtensionList.Add(new ExtensionListItem()
            {
                ExtensionName = "MVcentral",
                ExtensionLogo = new Uri(System.Environment.CurrentDirectory + @"\Data\Images\mvcentral.png", UriKind.RelativeOrAbsolute),
                ExtensionType = MPExtensionsManager.ExtensionType.Plugin,
                ExtensionCategory = MPExtensionsManager.ExtensionCategory.MoviesVideo,
                LatestVersion = "v7 - 21-10-2012",
                ExtensionDetails = "mvCentral is a plugin for managing your Music Video collection and is a progression for the older mVids and MP Music Videos plugins on which this was originally based. mvCentral will scan your video collection and create a database; metadata is currently sourced from Last.FM and Discogs and provides a rich GUI interface displaying details, images and fanart."
            });
            
            // Only the name and version are set here, so ExtensionLogo and ExtensionDetails stay
            // null. The type and category take the enum defaults, Plugin and Other.
            ExtensionList.Add(new ExtensionListItem()
            {
                ExtensionName = "Test",
                LatestVersion = "v7 - 21-10-2012"
            });

            // First throws on an empty sequence, but ten entries have just been added, so the
            // first one added becomes the selection.
            SelectedExtension = ExtensionList.First();
        }

        /// <summary>
        /// Same pattern as the entry class: nothing is raised when no handler is attached, and the
        /// name must match a property of this window for bindings to update.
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
}
