/*
 * Exports a new rotation user control per import. It only builds its XAML content, with no
 * validation reporting.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    [Export(typeof(IRotationView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class RotationView : UserControl, IRotationView
    {
        public RotationView()
        {
            InitializeComponent();
        }
    }
}
