using System;
using System.Windows.Threading;
using BRIVARA.Applications.Views;

namespace BRIVARA.Applications.ViewModels
{
    /// <summary>
    /// Drives the splash screen on its own thread. SplashScreenManager sets the View and the
    /// Dispatcher of that thread; disposing closes the view there and ends the thread's dispatcher.
    /// </summary>
    public class SplashScreenViewModel : IDisposable
    {
        private ISplashScreen _view;

        /// <summary>
        /// Setting the view binds it to this view model, since ISplashScreen is not an IView.
        /// </summary>
        public ISplashScreen View
        {
            get { return _view; }
            set
            {
                _view = value;
                _view.DataContext = this;
            }
        }

        public Dispatcher Dispatcher { get; set; }

        public void Show()
        {
            View.Show();
        }

        /// <summary>
        /// May be called from any thread: the view is closed on its own dispatcher, which then
        /// shuts down so the splash thread's loop ends.
        /// </summary>
        public void Dispose()
        {
            Dispatcher.BeginInvoke(new Action(View.Close));
            Dispatcher.BeginInvokeShutdown(DispatcherPriority.Normal);
        }
    }
}
