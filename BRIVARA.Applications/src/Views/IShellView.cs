using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.NCAS.Applications;
using BRIVARA.Applications.Controllers;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the actions of the view that displays the BRIVARA software interface.
    /// </summary>
    public interface IShellView : IView
    {
        #region Properties

        /// <summary>
        /// Gets and sets the new value for the left position of the window.
        /// </summary>
        double Left { get; set; }

        /// <summary>
        /// Gets and sets the top position of the window.
        /// </summary>
        double Top { get; set; }

        /// <summary>
        /// Gets and sets the value of the width of the window.
        /// </summary>
        double Width { get; set; }

        /// <summary>
        /// Gets and sets the height of the window.
        /// </summary>
        double Height { get; set; }

        /// <summary>
        /// Gets and sets whether the window is maximized.
        /// </summary>
        bool IsMaximized { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Occurs before the system closes a window.
        /// </summary>
        /// <remarks>
        /// The Closing event also occurs when closing an application and when the system shuts down.
        /// </remarks>
        event CancelEventHandler Closing;

        /// <summary>
        /// Occurs after the window is closed.
        /// </summary>
        event EventHandler Closed;

        #endregion

        #region Initialization
        /// <summary>
        /// Set when the shell is initialized so the view can reach stand data and the edit state.
        /// </summary>
        IStandController StandController { get; set; }
        #endregion

        /// <summary>
        /// Shows the view in a window.
        /// </summary>
        void Show();

        /// <summary>
        /// Closes the view, releasing all resources and removing it from view.
        /// </summary>
        /// <remarks>
        /// The view is released and no longer can be shown. A new IShellView must be created to show the view again.  
        /// </remarks>
        void Close();

        /// <summary>
        /// Navigates to the ShellTab the shellTab parameter indicates.
        /// </summary>
        /// <param name="shellTab">The shell tab to navigate to.</param>
        void NavigateTo(ShellTab shellTab);
    }
}
