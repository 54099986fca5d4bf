/*
 * Starts the application. It builds a MEF container over the application assembly and this one,
 * and registers the container as an export of itself. While a splash screen is shown, it loads the
 * service info and initializes the controller. A communication or timeout failure in the service
 * call closes the splash, shows an error and shuts down; otherwise the controller runs. On exit
 * the controller is shut down only if it was created, and the container is disposed.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.NCAS.Applications.Services;
using System.ServiceModel;
using System.Windows;
using BRIVARA.Applications;
using BRIVARA.Applications.Controllers;
using BRIVARA.Applications.Services;

namespace BRIVARA.Presentation
{
    /// <summary>
    /// The start: composes the application layer with the views of this assembly, loads the
    /// service info behind a splash screen and runs the application controller.
    /// </summary>
    public partial class App : Application
    {
        private CompositionContainer _container;
        private ApplicationController _controller;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var catalog = new AggregateCatalog(new AssemblyCatalog(typeof(ApplicationController).Assembly),
                                               new AssemblyCatalog(typeof(App).Assembly));
            // Thread-safe, because the splash screen takes its view from the container on its own thread.
            _container = new CompositionContainer(catalog, true);
            var batch = new CompositionBatch();
            // The container is added as an exported value so that parts can import the container
            // itself.
            batch.AddExportedValue(_container);
            _container.Compose(batch);

            string serviceError = null;
            // Leaving the using block disposes the splash, so it closes before either the error
            // message is shown or Run is called.
            using (SplashScreenManager.CreateSplashScreen(_container))
            {
                try
                {
                    BRIVARAApplicationInfo.LoadServiceInfo(_container.GetExportedValue<INCATServiceProxy>().GetServiceInfo());
                }
                catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException)
                {
                    serviceError = ex.Message;
                }

                if (serviceError == null)
                {
                    _controller = _container.GetExportedValue<ApplicationController>();
                    // The first command-line argument is passed on, or an empty string when the
                    // program was started without arguments.
                    _controller.Initialize(e.Args.Length > 0 ? e.Args[0] : "");
                }
            }

            if (serviceError != null)
            {
                _container.GetExportedValue<IMessageService>().ShowError(
                    "The BRIVARA service could not be reached, so the program ends.\n" + serviceError);
                // Shutdown leads to OnExit, where _controller is still null, so only the container
                // gets disposed.
                Shutdown();
                return;
            }

            _controller.Run();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            if (_controller != null)
            {
                _controller.Shutdown();
            }
            _container.Dispose();
            base.OnExit(e);
        }
    }
}
