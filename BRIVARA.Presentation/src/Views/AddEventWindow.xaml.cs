/*
 * Exports a new add-event dialog per import. Closing and validation reporting come from
 * DialogWindow. FocusFirstControl focuses the control named firstControl.
 */
using System.ComponentModel.Composition;
using System.Windows.Input;
using BRIVARA.Applications.ViewModels;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    [Export(typeof(IAddEventView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class AddEventWindow : DialogWindow, IAddEventView
    {
        public AddEventWindow()
        {
            InitializeComponent();
        }

        public void FocusFirstControl()
        {
            firstControl.Focus();
        }

        protected override ICommand CancelCommand
        {
            // The cast assumes that DataContext holds an AddEventViewModel. DialogWindow reads
            // this property when the window is closed other than through its Close method.
            get { return ((AddEventViewModel)DataContext).CancelCommand; }
        }
    }
}
