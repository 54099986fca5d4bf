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
        private readonly object _gate = new object();
        private ISplashScreen _view;
        private bool _disposed;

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

        /// <summary>
        /// Runs on the splash thread; when the view model was disposed before, it only ends that
        /// thread's dispatcher.
        /// </summary>
        public void Show()
        {
            lock (_gate)
            {
                if (_disposed)
                {
                    Dispatcher.BeginInvokeShutdown(DispatcherPriority.Normal);
                    return;
                }
                View.Show();
            }
        }

        /// <summary>
        /// May be called from any thread, even before the splash thread has set the View and the
        /// Dispatcher (then Show ends the thread): the view is closed on its own dispatcher, which
        /// then shuts down so the splash thread's loop ends.
        /// </summary>
        public void Dispose()
        {
            lock (_gate)
            {
                _disposed = true;
                if (Dispatcher == null) return;
                Dispatcher.BeginInvoke(new Action(View.Close));
                Dispatcher.BeginInvokeShutdown(DispatcherPriority.Normal);
            }
        }
    }
}
