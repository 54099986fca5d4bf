using System.ComponentModel.Composition;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the actions of the view that displays the BRIVARA software splash screen. 
    /// </summary>
    public interface ISplashScreen
    {
        /// <summary>
        /// Shows the view in a window.
        /// </summary>
        void Show();

        /// <summary>
        /// Closes the view, releasing all resources and removing it from view.
        /// </summary>
        /// <remarks>
        /// The view is released and no longer can be shown. A new ISplashScreen must be created to show the view again.  
        /// </remarks>
        void Close();

        /// <summary>
        /// Lets the splash screen be bound to a view model even though it is not an IView.
        /// </summary>
        object DataContext { get; set; }

    }
}
