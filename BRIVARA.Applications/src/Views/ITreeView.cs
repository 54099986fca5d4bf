using System.ComponentModel.Composition;
using System.NCAS.Applications;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the actions of the view that displays the properties of a tree.
    /// </summary>
    public interface ITreeView : IView
    {
        /// <summary>
        /// Places the keyboard focus on the first object in the view that can have keyboard focus.
        /// </summary>
        void FocusFirstControl();
    }
}
