/*
 * Exports a new tree list user control per import. It only builds its XAML content, with no
 * validation reporting.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    [Export(typeof(ITreeListView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class TreeListView : UserControl, ITreeListView
    {
        public TreeListView()
        {
            InitializeComponent();
        }
    }
}
