/*
 * Shows a splash screen on its own UI thread so it can run while the main thread is busy. A
 * background STA thread starts its own dispatcher loop, then builds the view from the composition
 * container and shows it on that loop. The caller gets the view model back as an IDisposable
 * handle.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Threading;
using System.Windows.Threading;
using BRIVARA.Applications.ViewModels;
using BRIVARA.Applications.Views;

namespace BRIVARA.Applications.Services
{
    public class SplashScreenManager
    {
        private static readonly object Mutex = new object();

        public static IDisposable CreateSplashScreen(CompositionContainer container)
        {
            // The lock makes concurrent callers create their splash screens one at a time.
            lock(Mutex)
            {
                //We need to create a separate thread in order for the dispatcher to work properly
                var threadStarted = new AutoResetEvent(false);
                var viewModel = new SplashScreenViewModel();
                var thread = new Thread(() =>
                                       {
                                           // This is signalled before the queued work runs, so
                                           // WaitOne only proves the thread is running. The view
                                           // may not yet exist when the method returns.
                                           threadStarted.Set();
                                           Dispatcher.CurrentDispatcher.BeginInvoke(
                                               new Action(() =>
                                                              {
                                                                  viewModel.View = container.GetExportedValue<ISplashScreen>();
                                                                  viewModel.Dispatcher = Dispatcher.CurrentDispatcher;
                                                                  viewModel.Show();
                                                              }));
                                           // Pumps this thread's dispatcher until it is shut down,
                                           // which keeps the splash window responsive.
                                           Dispatcher.Run();
                                       });
                // WPF windows need an STA thread, and a background thread does not keep the
                // process open.
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                threadStarted.WaitOne();
                threadStarted.Dispose();

                return viewModel;
            }
        }
    }
}
