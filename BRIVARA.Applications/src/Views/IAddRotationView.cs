using System;
using System.ComponentModel.Composition;
using System.NCAS.Applications;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the actions of the view that displays the dialog for adding a rotation.
    /// </summary>
    public interface IAddRotationView : IView
    {
        /// <summary>
        /// Places the keyboard focus on the first object in the view that can have keyboard focus.
        /// </summary>
        void FocusFirstControl();

        /// <summary>
        /// Shows the view in a modal dialog window.
        /// </summary>
        /// <param name="owner">
        /// Specifies the window to use as the owner of this window. This value is used to specify the window to be blocked by this dialog 
        /// from user interaction while it is active.
        /// </param>
        /// <returns>A nullable boolean value that indicates whether the dialog was accepted by the user.</returns>
        Nullable<bool> ShowDialog(object owner);

        /// <summary>
        /// Closes the view, releasing all resources and removing it from view.
        /// </summary>
        /// <remarks>
        /// The view is released and no longer can be shown.
        /// </remarks>
        void Close();
    }
}
