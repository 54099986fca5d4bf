/*
 * Holds the latest simulation result for the results view. It listens to the simulation service's
 * completion event. On success it stores the result set and has the view fill its chart; on error
 * it clears the stored result. The subscription is made in the constructor and moved to the
 * dispatcher, so the handler updates the view on the UI thread.
 */
using System;
using System.ComponentModel.Composition;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Windows;
using BRIVARA.Applications.Services;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;
using ApplicationInfo = System.NCAS.Applications.ApplicationInfo;

namespace BRIVARA.Applications.ViewModels
{
    [Export]
    public class ResultsViewModel : System.NCAS.Applications.ViewModel<IResultsView>
    {
        private ResultSet _resultSet;
        private readonly ISimulationService _simulationService;
        private bool _isValid = true;

        [ImportingConstructor]
        public ResultsViewModel(IResultsView view, ISimulationService simulationService)
            : base(view)
        {
            _simulationService = simulationService;

            //so when the apply button is clicked and simulation completes, the graph gets updated

            //set up message handler
            Observable.FromEventPattern<SimulateStandCompletedEventArgs>(_simulationService, "SimulateStandCompleted")
                      .ObserveOn(Scheduler.ThreadPool)
                      .ObserveOnDispatcher()
                      .Select(r => r.EventArgs).Subscribe(SimulateStandCompletedHandler);




        }

        public bool IsEnabled
        {
            // Always true, yet still announced as changed whenever ResultSet changes.
            get { return true; } 
        }

        public bool IsValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                // Raises IsValid only when the value actually changes; the application controller
                // listens for that name on this view model.
                if (_isValid != value)
                {
                    _isValid = value;
                    RaisePropertyChanged("IsValid");
                }
            }
        }

        private void SimulateStandCompletedHandler(SimulateStandCompletedEventArgs simulateStandCompletedEventArgs)
        {
            if (simulateStandCompletedEventArgs.Error == null)
            {
                ResultSet = simulateStandCompletedEventArgs.Result;

                // The chart is filled only on success; on error only ResultSet is cleared, and the
                // view is not called.
                ViewCore.FillChartData(ResultSet);
            }
            else
            {
                ResultSet = null;
            }
        }

        public ResultSet ResultSet
        {
            get
            {
                return _resultSet;
            }
            set
            {
                if (_resultSet != value)
                {
                    _resultSet = value;
                    RaisePropertyChanged("ResultSet");
                    // IsEnabled is raised alongside ResultSet so bindings to it are re-read with
                    // each new result.
                    RaisePropertyChanged("IsEnabled");
                }
            }
        }


    }
}
