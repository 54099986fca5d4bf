using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Threading;
using BRIVARA.Domain;
using System.Linq;
using BRIVARA.Simulator;

namespace BRIVARA.Applications.Services
{
    /// <summary>
    /// Represents the data of a completed stand simulation event.
    /// </summary>
    public class SimulateStandCompletedEventArgs : AsyncCompletedEventArgs
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the SimulateStandCompletedEventArgs class.
        /// </summary>
        /// <param name="error">Any error that occurred during the asynchronous operation.</param>
        /// <param name="cancelled">A value indicating whether the asynchronous operation was canceled.</param>
        /// <param name="userState">
        /// The optional user-supplied state object passed to the SimulationService.SimulateStandAsync().
        /// </param>
        public SimulateStandCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
        #endregion

        #region Properties
        /// <summary>
        /// Set after construction; it stays null when the simulation threw.
        /// </summary>
        public ResultSet Result { get; set; }
        #endregion
    }

    [Export, Export(typeof(ISimulationService))]
    public class SimulationService : ISimulationService
    {
        /// <summary>
        /// Guards IsBusy between the caller thread and the thread-pool callback.
        /// </summary>
        private readonly object _sync = new object();

        private BRIVARAStand _stand;

        public SimulationService()
        {
            IsBusy = false;
            _worker.DoWork += WorkerDoWork;
            _worker.RunWorkerCompleted += WorkerRunWorkerCompleted;
        }

        #region ISimulationService Members

        #region Events

        public event EventHandler<SimulateStandCompletedEventArgs> SimulateStandCompleted;

        #endregion

        #region Properties

        public bool IsBusy { get; private set; }

        #endregion

        #region Simulation delegates

        /// <summary>
        /// This worker is wired up but never started here; SimulateStandAsync uses the delegate
        /// below.
        /// </summary>
        private BackgroundWorker _worker = new BackgroundWorker();
        private delegate ResultSet SimulateStandWorkerDelegate(BRIVARAStand stand);
        #endregion

        private void WorkerDoWork(object sender, DoWorkEventArgs e)
        {
            var simulator = new StandSimulator(_stand);
            simulator.Simulate();
        }


        private void WorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The callback method called when the stand has been simulated when the SimulateStandAsync method is used.
        /// </summary>
        /// <param name="ar">The status of the asynchronous operation.</param>
        private void SimulateStandCompletedCallback(IAsyncResult ar)
        {
            // BeginInvoke on a delegate hands back an AsyncResult, so the cast recovers the
            // delegate for EndInvoke.
            var invoker = (SimulateStandWorkerDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
            var asyncOp = (AsyncOperation)ar.AsyncState;

            // Invoke the delegate and retrieve the exception and return
            // value, if any, resulting from asynchronous processing.
            Exception exception = null;
            var result = default(ResultSet);

            try
            {
                // EndInvoke throws again any exception raised by SimulateStand, so it is caught
                // and passed on to the event.
                result = invoker.EndInvoke(ar);
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            // Clear the busy flag
            lock (_sync) IsBusy = false;

            // Notify creator that SimulateStand has completed.
            var args = new SimulateStandCompletedEventArgs(exception, false, asyncOp.UserSuppliedState) { Result = result };
            SendOrPostCallback simulateStandCompleted = e => OnSimulateStandCompleted((SimulateStandCompletedEventArgs)e);
            // Posts through the context captured by CreateOperation, so handlers run on the
            // caller's thread, usually the UI thread.
            asyncOp.PostOperationCompleted(simulateStandCompleted, args);
        }

        protected virtual void OnSimulateStandCompleted(SimulateStandCompletedEventArgs e)
        {
            if (SimulateStandCompleted != null)
            {
                // Reads the event field once for the check and again for the call; a handler
                // removed in between could leave it null.
                SimulateStandCompleted(this, e);
            }
        }

        public void SimulateStandAsync(BRIVARAStand stand)
        {
            // Set the IsBusy flag
            lock (_sync)
            {
                // Only one simulation may run at a time; a second call while busy throws.
                if (IsBusy) throw new InvalidOperationException("The simulator is currently busy.");
                var worker = new SimulateStandWorkerDelegate(SimulateStand);
                var asyncCallback = new AsyncCallback(SimulateStandCompletedCallback);
                // Captures the caller's synchronization context so completion returns to this
                // thread.
                var asyncOp = AsyncOperationManager.CreateOperation(null);
                worker.BeginInvoke(stand, asyncCallback, asyncOp);
                // Set inside the same lock as the check, so two callers cannot both start.
                IsBusy = true;
            }
        }

        /// <summary>
        /// Runs synchronously on the caller's thread.
        /// </summary>
        public byte[] GetSimulationPlotBlob(BRIVARAStand stand)
        {
            var simulator = new StandSimulator(stand);
            var plot = simulator.GetSimulationPlot();
            return plot;
        }

        #region BRIVARA Simulator

        /// <summary>
        /// Synchronous; it does not check or set IsBusy.
        /// </summary>
        public ResultSet SimulateStand(BRIVARAStand stand)
        {
            var simulator = new StandSimulator(stand);
            var results = simulator.Simulate();
            return results;
        }

        public string GetVersion()
        {
            return StandSimulator.Version;
        }

        #endregion

        #endregion
    }
}
