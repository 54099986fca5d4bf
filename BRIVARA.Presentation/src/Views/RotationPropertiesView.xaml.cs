/*
 * Exports a new rotation properties user control per import. It hands its binding validation
 * errors to its view model's IsValid.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    [Export(typeof(IRotationPropertiesView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class RotationPropertiesView : UserControl, IRotationPropertiesView
    {
        public RotationPropertiesView()
        {
            InitializeComponent();
            ViewValidation.ReportToViewModel(this);
        }
    }
}
