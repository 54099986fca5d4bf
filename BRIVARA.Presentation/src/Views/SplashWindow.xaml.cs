using System.ComponentModel.Composition;
using System.Windows;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    /// <summary>
    /// Built and shown on the splash screen's own thread.
    /// </summary>
    [Export(typeof(ISplashScreen)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class SplashWindow : Window, ISplashScreen
    {
        public SplashWindow()
        {
            InitializeComponent();
        }
    }
}
