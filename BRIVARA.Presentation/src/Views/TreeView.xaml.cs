/*
 * Exports a new tree user control per import. It does not report validation itself and can focus
 * the control named firstControl.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    [Export(typeof(ITreeView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class TreeView : UserControl, ITreeView
    {
        public TreeView()
        {
            InitializeComponent();
        }

        public void FocusFirstControl()
        {
            firstControl.Focus();
        }
    }
}
