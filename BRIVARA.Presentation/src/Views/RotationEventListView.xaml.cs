/*
 * Exports a new event list user control per import. It only builds its XAML content and does not
 * report validation.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    [Export(typeof(IRotationEventListView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class RotationEventListView : UserControl, IRotationEventListView
    {
        public RotationEventListView()
        {
            InitializeComponent();
        }
    }
}
