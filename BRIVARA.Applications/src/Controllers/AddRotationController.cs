/*
 * Runs the add-rotation dialog. The user picks a species, and the controller asks the web service
 * for the regimes available at the stand's location, then fills the dialog's regime list and
 * filter lists. When the user adds a regime, it fetches that regime's details and adds it to the
 * stand as a user rotation. Initialize must run before Run, because it creates the view model and
 * subscribes to the service's completion events. Both service calls are asynchronous: the request
 * methods set IsBusy and return, and the matching handlers clear IsBusy and apply the result on
 * the dispatcher.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.NCAS.Applications;
using System.NCAS.Applications.ComponentModel;
using System.NCAS.Applications.Services;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using BRIVARA.Applications.Properties;
using BRIVARA.Applications.Services;
using BRIVARA.Applications.ViewModels;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;
using BRIVARA.WebServices;

namespace BRIVARA.Applications.Controllers
{
    /// <summary>
    /// NonShared creation gives each import its own controller, so the add count and subscriptions
    /// belong to one dialog instance.
    /// </summary>
    [Export]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class AddRotationController : Controller
    {
        private readonly CompositionContainer _container;

        /// <summary>
        /// Service proxy whose two completion events are subscribed to in Initialize and answered
        /// by the two handlers below.
        /// </summary>
        private readonly INCATServiceProxy _brivaraService;
        private readonly IMessageService _messageService;
        private readonly IStandController _standController;

        private readonly ShellViewModel _shellViewModel;
        private AddRotationViewModel _addRotationViewModel;

        private readonly DelegateCommand _addCommand;
        private readonly DelegateCommand _cancelCommand;

        /// <summary>
        /// Handles returned by the Rx subscriptions; null until Initialize and disposed in Close.
        /// </summary>
        private IDisposable _getRegimeDetailsCompletedSubscription;
        private IDisposable _getLocationSpeciesRegimesCompletedSubscription;

        /// <summary>
        /// Counts successful adds for this controller's lifetime; changing species does not reset
        /// it.
        /// </summary>
        private int _totalRotationsAdded;
        /// <summary>
        /// Stays empty until the second add, so the first success message carries no count.
        /// </summary>
        private string _totalRotationsAddedString = "";

        [ImportingConstructor]
        public AddRotationController(CompositionContainer container,
            INCATServiceProxy brivaraService,
            IMessageService messageService,
            IStandController standController,
            ShellViewModel shellViewModel)

        {
            _container = container;
            _brivaraService = brivaraService;
            _messageService = messageService;
            _standController = standController;
            _shellViewModel = shellViewModel;

            // The commands are created once and handed to the view model in Initialize;
            // UpdateCommands refreshes their CanExecute results.
            _addCommand = new DelegateCommand(AddRotation, CanAddRotation);
            _cancelCommand = new DelegateCommand(Cancel, CanCancel);

            //subscription to regime result
            _getRegimeDetailsCompletedSubscription = null;
            _getLocationSpeciesRegimesCompletedSubscription = null;

        }

        public void Initialize()
        {
            // The view comes from the container, and the view model is built around it with the
            // species available at the stand's site.
            var addRotationView = _container.GetExportedValue<IAddRotationView>();

            _addRotationViewModel = new AddRotationViewModel(addRotationView, _standController.Stand.SiteInfo.AvailableSpecies)
                {
                    AddRotationCommand = _addCommand,
                    CancelCommand = _cancelCommand,
                    IsBusy = false,
                    
                };
            // Species and regime changes drive the service requests and command state through
            // AddRotationViewModelPropertyChanged.
            _addRotationViewModel.PropertyChanged += AddRotationViewModelPropertyChanged;


            //setup msg handlers
            if(_getLocationSpeciesRegimesCompletedSubscription == null)
            _getLocationSpeciesRegimesCompletedSubscription = Observable.FromEventPattern<GetLocationSpeciesRegimesCompletedEventArgs>(_brivaraService, "GetLocationSpeciesRegimesCompleted")
                      .ObserveOn(Scheduler.ThreadPool)
                      .ObserveOnDispatcher()
                      .Select(r => r.EventArgs).Subscribe(GetLocationSpeciesRegimesCompletedHandler);


            // Each completion event is observed on the thread pool and then moved to the
            // dispatcher, so the handlers run on the UI thread and can change the view model's
            // collections and text. A subscription is created only while its field is still null.
            if (_getRegimeDetailsCompletedSubscription == null)
            _getRegimeDetailsCompletedSubscription = Observable.FromEventPattern<GetRegimeDetailsCompletedEventArgs>(_brivaraService, "GetRegimeDetailsCompleted")
                      .ObserveOn(Scheduler.ThreadPool)
                      .ObserveOnDispatcher()
                      .Select(r => r.EventArgs).Subscribe(GetRegimeDetailsCompletedHandler);
        }

        public void Run()
        {
                // The shell's view is passed as the dialog's owner; Initialize must have run,
                // since _addRotationViewModel is null before it.
                _addRotationViewModel.ShowDialog(_shellViewModel.View);
        }


        private void GetRegimeDetailsCompletedHandler(GetRegimeDetailsCompletedEventArgs getRegimeDetailsCompletedEventArgs)
        {
            // IsBusy is cleared before the error check, so the dialog leaves the busy state on
            // success and on error.
            _addRotationViewModel.IsBusy = false;
            if (getRegimeDetailsCompletedEventArgs.Error == null)
            {
                //add selected regime for added species to stand rotations
                Regime selectedRegime = getRegimeDetailsCompletedEventArgs.Result;
                // The as cast gives null when the result is not a RegimeForest, and that is the
                // value AddUserRotation receives.
                _standController.AddUserRotation(selectedRegime as RegimeForest, true);

                //add to total count of added events - this should match tally the list in the crop plan
                if (++_totalRotationsAdded > 1)
                {
                    // Example: the first add raises the count to 1 and leaves the suffix empty;
                    // the second raises it to 2 and sets " (2 added)"; the third updates it to "
                    // (3 added)".
                    _totalRotationsAddedString = " (" + _totalRotationsAdded.ToString() + " added)";
                }

                //display success msg.
                _addRotationViewModel.FeedbackText = selectedRegime.SpeciesReference.Name +
                                                     " " +
                                                     Resources.AddedEventListSuccessfulText +
                                                     _totalRotationsAddedString;

            }
            else
            {
                //error msg.
                _addRotationViewModel.FeedbackText = Resources.AddedEventListUnsuccessfulText;
                // The user sees both the dialog's feedback text and a separate error box; nothing
                // is added to the stand.
                _messageService.ShowError("An error occured while communicating with the server, the service may be down.\nPlease try again later.");
            }
        }

        /// <summary>
        /// Each list is reduced to its None entry (Blank for end products, which have no None).
        /// That keeps index 0 filled, which ResetSelectedFilters relies on when it falls back.
        /// </summary>
        private void ResetFilters()
        {
            // Clearing and re-adding the default puts it first in each list, ahead of the regime
            // values that LoadAvailableFilters appends.
            _addRotationViewModel.AvailableSitePreparation.Clear();
            _addRotationViewModel.AvailableSitePreparation.Add(SitePreparationEnum.None);

            _addRotationViewModel.AvailablePostPlantWeedControl.Clear();
            _addRotationViewModel.AvailablePostPlantWeedControl.Add(PostPlantWeedControlEnum.None);

            _addRotationViewModel.AvailableEndProduct.Clear();
            _addRotationViewModel.AvailableEndProduct.Add(EndProductEnum.Blank);
        }

        private void ResetSelectedFilters()
        {
            // Example: if the earlier species offered a site preparation that none of the new
            // regimes have, the selection falls back to index 0, the None entry. A selection still
            // present in the list is kept.
            if (!_addRotationViewModel.AvailableSitePreparation.Contains(_addRotationViewModel.SelectedSitePreparation))
            {
                _addRotationViewModel.SelectedSitePreparation = _addRotationViewModel.AvailableSitePreparation[0];
            }
            if (!_addRotationViewModel.AvailablePostPlantWeedControl.Contains(_addRotationViewModel.SelectedPostPlantWeedControl))
            {
                _addRotationViewModel.SelectedPostPlantWeedControl = _addRotationViewModel.AvailablePostPlantWeedControl[0];
            }
            if (!_addRotationViewModel.AvailableEndProduct.Contains(_addRotationViewModel.SelectedEndProduct))
            {
                _addRotationViewModel.SelectedEndProduct = _addRotationViewModel.AvailableEndProduct[0];
            }

            // Called once, after all three selections have been checked.
            _addRotationViewModel.SelectedFiltersChanged();
        }

        /// <summary>
        /// Adds each value only if absent, so ten regimes sharing one end product add one entry;
        /// order follows first appearance in the regime list.
        /// </summary>
        private void LoadAvailableFilters(SitePreparationEnum sitePreparation, PostPlantWeedControlEnum postPlantWeedControl, EndProductEnum endProduct)
        {
            if (!_addRotationViewModel.AvailableSitePreparation.Contains(sitePreparation))
            {
                _addRotationViewModel.AvailableSitePreparation.Add(sitePreparation);
            }

            if (!_addRotationViewModel.AvailablePostPlantWeedControl.Contains(postPlantWeedControl))
            {
                _addRotationViewModel.AvailablePostPlantWeedControl.Add(postPlantWeedControl);
            }

            if (!_addRotationViewModel.AvailableEndProduct.Contains(endProduct))
            {
                _addRotationViewModel.AvailableEndProduct.Add(endProduct);
            }
        }

        private void GetLocationSpeciesRegimesCompletedHandler(GetLocationSpeciesRegimesCompletedEventArgs getLocationSpeciesRegimesCompletedEventArgs)
        {
            // Cleared before the error check, so a failed request also leaves the busy state.
            _addRotationViewModel.IsBusy = false;
            if (getLocationSpeciesRegimesCompletedEventArgs.Error == null)
            {
                //reset regimes
                _addRotationViewModel.RegimeList.Clear();

                // Runs before the loop, so the lists end up holding only the defaults plus values
                // from this species' regimes.
                ResetFilters();

                //load regimes - regimeSummaries need to be converted to RegimeForest since selected value includes 
                //option setting
                foreach (RegimeSummary regime in getLocationSpeciesRegimesCompletedEventArgs.Result)
                {
                    // Each summary becomes a RegimeForest carrying its id, name and three filter
                    // values; the RegimeID is what GetRegimeDetails later sends to the service.
                    _addRotationViewModel.RegimeList.Add(new RegimeForest
                                                         {RegimeID = regime.Id,
                                                          Name = regime.Name, 
                                                          SitePreparation = regime.SitePrep, 
                                                          PostPlantWeedControl = regime.PostPlantingWeedControl,
                                                          EndProduct = regime.EndProduct});

                    LoadAvailableFilters(regime.SitePrep, regime.PostPlantingWeedControl, regime.EndProduct);
                }

                // Runs after the whole list is loaded, because a selection can only be judged
                // against the complete filter lists.
                ResetSelectedFilters();

            }
            else
            {
                // On error the regime and filter lists keep what they held before the request.
                _messageService.ShowError("An error occured while communicating with the server, the service may be down.\nPlease try again later.");
            }
        }




        /// <summary>
        /// Close the view, unsubscribing appropriately. This assumes that the view
        /// is only closed through this method.
        /// </summary>
        private void Close()
        {
            // Both subscriptions are disposed here. The view takes every way of closing the
            // dialog through this method, so no handler stays on the shared service proxy.
            if (_getLocationSpeciesRegimesCompletedSubscription != null)
            {
                _getLocationSpeciesRegimesCompletedSubscription.Dispose();
            }

            if (_getRegimeDetailsCompletedSubscription != null)
            {
                _getRegimeDetailsCompletedSubscription.Dispose();
            }

            // The handler is removed before the view model closes; otherwise the view model would
            // keep a reference to this controller through its event.
            _addRotationViewModel.PropertyChanged -= AddRotationViewModelPropertyChanged;
            _addRotationViewModel.Close();

        }

        private bool CanAddRotation()
        {
            // Both a species and a regime must be chosen; the property-change handler calls
            // UpdateCommands when either changes, so the Add command follows this.
            return _addRotationViewModel.SelectedSpecies != null && _addRotationViewModel.SelectedRegime != null;
        }

        private void AddRotation()
        {
            // Only starts the request; the rotation is added later in
            // GetRegimeDetailsCompletedHandler, and the dialog stays open for further adds.
            GetRegimeDetails();
            UpdateCommands();
        }

        private bool CanCancel()
        {
            // Cancel is always available, including while a request is busy.
            return true;
        }

        private void Cancel()
        {
            Close();
            UpdateCommands();
        }

        private void GetRegimeDetails()
        {
            // Without a stand location no request is sent and IsBusy is left unchanged, so an Add
            // click has no visible effect.
            if (_standController.Stand.ProjectInformation.Location == null)
            {
                return;
            }
            double latitude = _standController.Stand.ProjectInformation.Location.Latitude;
            double longitude = _standController.Stand.ProjectInformation.Location.Longitude;

            _addRotationViewModel.IsBusy = true;
            // Longitude is passed before latitude in this call.
            _brivaraService.GetRegimeDetailsAsync(longitude, latitude, _addRotationViewModel.SelectedRegime.RegimeID);
        }

        private void GetLocationSpeciesRegimes()
        {
            if (_standController.Stand.ProjectInformation.Location == null)
            {
                return;
            }
            double latitude = _standController.Stand.ProjectInformation.Location.Latitude;
            double longitude = _standController.Stand.ProjectInformation.Location.Longitude;

            _addRotationViewModel.IsBusy = true;
            // Same location guard and argument order as GetRegimeDetails; the species id decides
            // which regimes come back.
            _brivaraService.GetLocationSpeciesRegimesAsync(longitude, latitude, _addRotationViewModel.SelectedSpecies.Id);
        }

        private void UpdateCommands()
        {
            _addCommand.RaiseCanExecuteChanged();
            _cancelCommand.RaiseCanExecuteChanged();
        }

        private void AddRotationViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsValid and SelectedRegime changes only refresh command state; only a species change
            // starts a new regime request.
            if (e.PropertyName == "IsValid")
            {
                UpdateCommands();
            }
            else if (e.PropertyName == "SelectedSpecies")
            {
                GetLocationSpeciesRegimes();
                UpdateCommands();
            }
            else if (e.PropertyName == "SelectedRegime")
            {
                UpdateCommands();
            }
        }

    }
}
