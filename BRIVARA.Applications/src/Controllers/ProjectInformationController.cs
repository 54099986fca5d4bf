/*
 * Lets the user download site data from the web service for the coordinates they entered, and lets
 * them switch the stand into manual editing. The constructor binds the stand's project information
 * and two commands to the injected view model. Initialize then hooks property-change events, hands
 * the view to the shell and subscribes to the service's completion event. GetSiteInfo starts an
 * asynchronous request and marks the shell busy. GetSiteInfoCompletedHandler runs on the
 * dispatcher, clears the busy flag and copies the result into the stand. Shutdown releases the
 * subscription.
 */
namespace BRIVARA.Applications.Controllers
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Linq;
    using System.NCAS.Applications;
    using System.NCAS.Applications.Services;
    using System.Reactive.Concurrency;
    using System.Reactive.Linq;
    using BRIVARA.Applications.Services;
    using BRIVARA.Applications.ViewModels;
    using BRIVARA.Applications.Views;
    using BRIVARA.Domain;
    using BRIVARA.WebServices;

    [Export]
    public class ProjectInformationController : Controller
    {
        private readonly INCATServiceProxy _brivaraService;
        private readonly IMessageService _messageService;
        private readonly CompositionContainer _container;
        private readonly IStandController _standController;
        private readonly ShellViewModel _shellViewModel;
        private readonly ProjectInformationViewModel _projectInformationViewModel;
        private readonly ProjectInformation _projectInformation;
        private readonly DelegateCommand _getSiteInfoCommand;
        private readonly DelegateCommand _enterOwnDataCommand;
        /// <summary>
        /// Set in Initialize and disposed in Shutdown; null before Initialize runs.
        /// </summary>
        private IDisposable _getSiteInfoCompletedSubscription;

        [ImportingConstructor]
        public ProjectInformationController(CompositionContainer container,
            INCATServiceProxy brivaraService, IMessageService messageService,
            IStandController standController, ShellViewModel shellViewModel,
            ProjectInformationViewModel projectInformationViewModel)
        {
            _container = container;
            _brivaraService = brivaraService;
            _messageService = messageService;
            _standController = standController;
            _shellViewModel = shellViewModel;
            _getSiteInfoCommand = new DelegateCommand(() => GetSiteInfo(), () => CanGetSiteInfo());
            _enterOwnDataCommand = new DelegateCommand(() => EnterOwnData(), () => CanEnterOwnData());
            _projectInformationViewModel = projectInformationViewModel;
            // Captured once at construction; the model change subscription in Initialize and the
            // checks in CanGetSiteInfo both use this instance.
            _projectInformation = standController.Stand.ProjectInformation;
            _projectInformationViewModel.ProjectInformation = _projectInformation;
            _projectInformationViewModel.GetSiteInfoCommand = _getSiteInfoCommand;
            _projectInformationViewModel.EnterOwnDataCommand = _enterOwnDataCommand;
        }

        public void Initialize()
        {
            // Both objects are watched because coordinate edits and validity flags are raised on
            // different objects; each relevant change re-queries the commands' can-execute state.
            _projectInformationViewModel.PropertyChanged += ProjectInformationViewModelPropertyChanged;
            _projectInformation.PropertyChanged += ProjectInformationPropertyChanged;
            _shellViewModel.ProjectInformationView = _projectInformationViewModel.View as IProjectInformationView;
            _standController.ViewModelList.Add(_projectInformationViewModel);
            // The completion event is turned into an observable and moved to the dispatcher before
            // the handler runs, so the handler's updates to the shell and stand happen on the UI
            // dispatcher.
            _getSiteInfoCompletedSubscription = Observable.FromEventPattern<GetSiteInfoCompletedEventArgs>
                (_brivaraService, "GetSiteInfoCompleted")
                .ObserveOn(Scheduler.ThreadPool)
                .ObserveOnDispatcher()
                .Select(r => r.EventArgs)
                .Subscribe(GetSiteInfoCompletedHandler);
        }

        public ProjectInformationViewModel ProjectInformationViewModel
        {
            get
            {
                return _projectInformationViewModel;
            }
        }

        public void Shutdown()
        {
            // Guards against Shutdown being called without a prior Initialize.
            if (_getSiteInfoCompletedSubscription != null)
            {
                _getSiteInfoCompletedSubscription.Dispose();
            }
        }

        public bool CanGetSiteInfo()
        {
            // Enabled when both coordinates are valid and no site data has yet been fetched for
            // exactly these coordinates. Example: Location holds 10/20 and the user enters 10/21,
            // so the longitudes differ and the command is enabled; entering 10/20 again disables
            // it.
            if (_projectInformationViewModel.ProjectInformation.IsValidLatitude &&
                _projectInformationViewModel.ProjectInformation.IsValidLongitude &&
                    (_projectInformation.Location == null ||
                        _projectInformation.Location.Latitude != _projectInformation.Latitude ||
                            _projectInformation.Location.Longitude != _projectInformation.Longitude))
            {
                return true;
            }
            return false;
        }

        public bool GetSiteInfo()
        {
            // A non-null Location means site data was fetched earlier, and that data is cleared
            // before the new request. If the user has entered stand data, they are asked first;
            // declining leaves everything untouched and returns false.
            if (_projectInformation.Location != null)
            {
                if (_standController.HasUserStandData())
                {
                    if (!_messageService.ShowYesNoQuestion("Downloading this data will delete previously selected information for: User Rotations, Tree Data and Available Species." +
                        Environment.NewLine + Environment.NewLine + "Do you wish to continue?"))
                    {
                        return false;
                    }
                }
                _standController.ClearUserDataFromStand();
            }
            // The casts below need both coordinates, so no request is sent if either is missing.
            if (_projectInformation.Longitude == null || _projectInformation.Latitude == null)
            {
                return false;
            }
            // Busy is set before the request starts, and only the completion handler clears it.
            _shellViewModel.BusyText = "Loading Data...";
            _shellViewModel.IsBusy = true;
            _brivaraService.GetSiteInfoAsync((double)_projectInformation.Longitude, (double)_projectInformation.Latitude);
            return true;
        }

        public bool CanEnterOwnData()
        {
            // Depends only on an application-wide flag, not on this controller's state.
            return BRIVARAApplicationInfo.UnlockEnabled;
        }

        public bool EnterOwnData()
        {
            _standController.ChangeUserEditState();
            return true;
        }

        private void GetSiteInfoCompletedHandler(GetSiteInfoCompletedEventArgs getSiteInfoCompletedEventArgs)
        {
            // Cleared first so that the busy indicator ends on every outcome, including errors and
            // empty results.
            _shellViewModel.IsBusy = false;
            if (getSiteInfoCompletedEventArgs.Error != null)
            {
                _messageService.ShowError("An error occured while communicating with the server, " +
                    "the service may be down.\nPlease try again later.");
                return;
            }
            if (getSiteInfoCompletedEventArgs.Result == null)
            {
                _messageService.ShowError("No site information available for this location");
                return;
            }
            SiteInfo siteInfo = getSiteInfoCompletedEventArgs.Result;
            // Location stores the coordinates the request was sent with, plus region and state
            // from the server. CanGetSiteInfo compares against these values, which keeps the
            // command disabled until the coordinates change.
            _standController.Stand.ProjectInformation.Location = new LocationTuple
            {
                Latitude = (double)_projectInformation.Latitude,
                Longitude = (double)_projectInformation.Longitude,
                NpiRegion = siteInfo.Location.NpiRegion,
                State = siteInfo.Location.State
            };
            _standController.Stand.SiteInfo.AvailableSpecies = siteInfo.AvailableSpecies;
            _standController.Stand.SiteInfo.ForestProdIx = siteInfo.ForestProdIx;
            _standController.Stand.SiteInfo.Rainfall = siteInfo.Rainfall;
            _standController.Stand.SiteInfo.AvgAirTemp = siteInfo.AvgAirTemp;
            _standController.Stand.SiteInfo.InitialSpecies = siteInfo.InitialSpecies;
            // SiteInfo.Location takes the server's location object itself, so the next two lines
            // overwrite the coordinates on that same object with the entered ones.
            _standController.Stand.SiteInfo.Location = siteInfo.Location;
            _standController.Stand.SiteInfo.Location.Latitude = (double)_projectInformation.Latitude;
            _standController.Stand.SiteInfo.Location.Longitude = (double)_projectInformation.Longitude;
            _standController.Stand.SiteInfo.MaxAbgMf = siteInfo.MaxAbgMf;
        }

        private void UpdateCommands()
        {
            // Makes bound controls re-query CanGetSiteInfo and CanEnterOwnData.
            _getSiteInfoCommand.RaiseCanExecuteChanged();
            _enterOwnDataCommand.RaiseCanExecuteChanged();
        }

        private void ProjectInformationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Latitude" ||
                e.PropertyName == "Longitude" ||
                e.PropertyName == "Location")
            {
                UpdateCommands();
            }
        }

        private void ProjectInformationViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Coordinate edits and validity-flag changes all feed into CanGetSiteInfo.
            if (e.PropertyName == "Latitude" ||
                e.PropertyName == "Longitude" ||
                e.PropertyName == "IsValid" ||
                e.PropertyName == "IsValidLongitude" ||
                e.PropertyName == "IsValidLatitude")
            {
                UpdateCommands();
            }
        }
    }
}
