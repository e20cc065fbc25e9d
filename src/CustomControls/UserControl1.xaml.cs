/*
 * Code-behind that builds the control's XAML-defined content when it is constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace MPExtensionsManager.CustomControls
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        public UserControl1()
        {
            InitializeComponent();
        }
    }
}
