using System.ComponentModel.Composition;
using System.Windows;
using BRIVARA.Applications.Controllers;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    /// <summary>
    /// The main window. Shared: the shell view model and the stand controller work on the same one.
    /// </summary>
    [Export(typeof(IShellView)), PartCreationPolicy(CreationPolicy.Shared)]
    public partial class ShellWindow : Window, IShellView
    {
        public ShellWindow()
        {
            InitializeComponent();
        }

        public bool IsMaximized
        {
            get { return WindowState == WindowState.Maximized; }
            set { WindowState = value ? WindowState.Maximized : WindowState.Normal; }
        }

        public IStandController StandController { get; set; }

        /// <summary>
        /// The tabs are in the order of ShellTab.
        /// </summary>
        public void NavigateTo(ShellTab shellTab)
        {
            tabs.SelectedIndex = (int)shellTab;
        }
    }
}
