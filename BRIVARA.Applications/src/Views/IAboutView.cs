using System;
using System.ComponentModel.Composition;
using System.NCAS.Applications;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the actions of the view that displays the BRIVARA software About information. 
    /// </summary>
    public interface IAboutView : IView
    {
        /// <summary>
        /// Shows the view in a modal dialog window.
        /// </summary>
        /// <param name="owner">
        /// Specifies the window to use as the owner of this window. This value is used to specify the window to be blocked by this dialog 
        /// from user interaction while it is active.
        /// </param>
        /// <returns>A nullable boolean value that indicates whether the dialog was accepted by the user.</returns>
        /// <remarks>
        /// The view model may listen to the ShowDialog event and determine when to set the dialog result. This allows the view to be closed 
        /// with complete control of the actions of the dialog from the view model. A faulty implemenation of the dialog result can lead 
        /// to the view being closed before the view model has responded to the close event. An example is the "Cancel" button may set the 
        /// dialog result to canceled before the view model has interupted with an edit error. Careful design of the dialog results can 
        /// alleviate problems.
        /// </remarks>
        Nullable<bool> ShowDialog(object owner);

        /// <summary>
        /// Closes the view, releasing all resources and removing it from view.
        /// </summary>
        /// <remarks>
        /// The view is released and no longer can be shown. A new IAboutView must be created to show the view again.  
        /// </remarks>
        void Close();
    }
}
