using System.NCAS.Applications;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the view that displays the list of the stand's trees.
    /// </summary>
    public interface ITreeListView : IView
    {
    }
}
