using System.ComponentModel.Composition;
using System.Windows;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    [Export(typeof(IAddRotationView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class AddRotationWindow : Window, IAddRotationView
    {
        public AddRotationWindow()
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
