/*
 * Exports the about dialog, with a new window for each import. ShowDialog sets an owner only when
 * the given object is a Window.
 */
using System.ComponentModel.Composition;
using System.Windows;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    [Export(typeof(IAboutView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class AboutWindow : Window, IAboutView
    {
        public AboutWindow()
        {
            InitializeComponent();
        }

        public bool? ShowDialog(object owner)
        {
            Owner = owner as Window;
            return ShowDialog();
        }
    }
}
