/*
 * Exports a new add-rotation dialog per import. Closing and validation reporting come from
 * DialogWindow. FocusFirstControl focuses the control named firstControl.
 */
using System.ComponentModel.Composition;
using System.Windows.Input;
using BRIVARA.Applications.ViewModels;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    [Export(typeof(IAddRotationView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class AddRotationWindow : DialogWindow, IAddRotationView
    {
        public AddRotationWindow()
        {
            InitializeComponent();
        }

        public void FocusFirstControl()
        {
            firstControl.Focus();
        }

        protected override ICommand CancelCommand
        {
            // The cast assumes that DataContext holds an AddRotationViewModel. DialogWindow reads
            // this property when the window is closed other than through its Close method.
            get { return ((AddRotationViewModel)DataContext).CancelCommand; }
        }
    }
}
