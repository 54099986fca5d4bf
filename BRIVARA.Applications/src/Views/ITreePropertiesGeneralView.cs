using System.ComponentModel.Composition;
using System.NCAS.Applications;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the actions of the view that displays general properties for a tree.
    /// </summary>
    public interface ITreePropertiesGeneralView : IView
    {
        /// <summary>
        /// Places the keyboard focus on the first object in the view that can have keyboard focus.
        /// </summary>
        void FocusFirstControl();
    }
}
