/*
 * Exports a new debris properties user control per import. It hands its binding validation errors
 * to its view model's IsValid and can focus the control named firstControl.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    [Export(typeof(ITreePropertiesDebrisView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class TreePropertiesDebrisView : UserControl, ITreePropertiesDebrisView
    {
        public TreePropertiesDebrisView()
        {
            InitializeComponent();
            ViewValidation.ReportToViewModel(this);
        }

        public void FocusFirstControl()
        {
            firstControl.Focus();
        }
    }
}
