using System.ComponentModel.Composition;
using System.Windows;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    [Export(typeof(IAddEventView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class AddEventWindow : Window, IAddEventView
    {
        public AddEventWindow()
        {
            InitializeComponent();
        }

        public void FocusFirstControl()
        {
            firstControl.Focus();
        }

        public bool? ShowDialog(object owner)
        {
            Owner = owner as Window;
            return ShowDialog();
        }
    }
}
