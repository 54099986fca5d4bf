using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.NCAS.Applications;
using System.NCAS.Foundation;
using BRIVARA.Applications.ViewModels;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Applications.Controllers
{
    [Export]
    public class ManagementController : Controller
    {
        // Rotation event collection error strings.
        static string[] RotationEventCollectionErrors = new string[]
        {
            /* 0 */     "Planting of trees invalid because there are already trees",
            /* 1 */     "Thin invalid because there are no trees",
            /* 2 */     "Treatment invalid because there are no trees",
            /* 3 */     "Chopper-roller invalid because there are trees standing",
            /* 4 */     "Weed control invalid because there are no trees",
            /* 5 */     "Fertilization invalid because there are no trees",
            /* 6 */     "Invalid date used for Event",
            /* 7 */     "Error within event queue",
            /* 8 */     "Event invalid because there are no tress",
            /* 9 */     "Treatment invalid because the tree yield formula not in use",
            /* 10 */    "Thinning invalid because expecting a different species",
            /* 11 */    "Harvest invalid because expecting a different species",
        };

        private readonly CompositionContainer _container;
        private readonly IStandController _standController;
        private readonly ShellViewModel _shellViewModel;

        private readonly Management _management;
        private ManagementViewModel _managementViewModel;

        private readonly DelegateCommand _appendNewCommand;
        private readonly DelegateCommand _deleteLastCommand;
        private readonly DelegateCommand _deleteSelectedCommand;
        private readonly DelegateCommand _cloneSelectedCommand;
        private readonly DelegateCommand _resetSelectedCommand;

        private readonly Dictionary<Rotation, RotationController> _rotationControllers;
        private readonly Dictionary<Rotation, RotationViewModel> _rotationViewModels;
        private readonly Dictionary<Rotation, RotationPropertiesViewModel> _rotationPropertiesViewModels;
        private readonly Dictionary<Rotation, RotationEventListViewModel> _rotationEventListViewModels;

        [ImportingConstructor]
        public ManagementController(CompositionContainer container, IStandController standController, ShellViewModel shellViewModel)
        {
            _container = container;
            _standController = standController;
            _shellViewModel = shellViewModel;

            _management = _standController.Stand.Management;

            _rotationViewModels = new Dictionary<Rotation, RotationViewModel>();
            _rotationPropertiesViewModels = new Dictionary<Rotation, RotationPropertiesViewModel>();
            _rotationEventListViewModels = new Dictionary<Rotation, RotationEventListViewModel>();
            _rotationControllers = new Dictionary<Rotation, RotationController>();

            // A weak listener is used, so this controller gets UserRotations changes through a
            // weak subscription rather than a direct handler.
            AddWeakEventListener(standController.Stand.Management.UserRotations, UserRotationsChanged);

            _appendNewCommand   = new DelegateCommand(() => AddRotation(), CanAddRotation);
            _deleteLastCommand  = new DelegateCommand(() => DeleteLastRotation(), CanDeleteLastRotation);
            _deleteSelectedCommand   = new DelegateCommand(() => DeleteRotation(), CanDeleteRotation);
            _cloneSelectedCommand = new DelegateCommand(() => CloneRotation(), CanCloneRotation);
            _resetSelectedCommand     = new DelegateCommand(() => ResetRotation(), CanResetRotation);
        }

        /// <summary>
        /// This must run before any rotation is added or any command is queried, because those
        /// paths dereference _managementViewModel.
        /// </summary>
        public void Initialize()
		{
            // Create and display ManagementView.
			var view = _container.GetExportedValue<IManagementView>();
            _managementViewModel = new ManagementViewModel(view, _management);
            _shellViewModel.ManagementView = _managementViewModel.View as IManagementView;
            _managementViewModel.PropertyChanged += ManagementViewModelPropertyChanged;

            _managementViewModel.AddRotationCommand = _appendNewCommand;
            _managementViewModel.DeleteLastRotationCommand = _deleteLastCommand;
            _managementViewModel.DeleteSelectedRotationCommand = _deleteSelectedCommand;
            _managementViewModel.CloneSelectedRotationCommand = _cloneSelectedCommand;
            _managementViewModel.ResetSelectedRotationCommand = _resetSelectedCommand;
            // No debug command is exposed to the view.
            _managementViewModel.DebugCommand = null;

            // This registers the management view model with the stand controller alongside the
            // per-rotation view models.
            _standController.ViewModelList.Add(_managementViewModel);
        }

        #region // Operational declarations.

        /// <summary>
        /// Append a new rotation to the end of the rotation schedule.
        /// </summary>
        public DelegateCommand AppendNewCommand { get { return _appendNewCommand; } }

        /// <summary>
        /// Delete the last rotation in the rotation schedule.
        /// </summary>
        public DelegateCommand DeleteLastCommand { get { return _deleteLastCommand; } }

        /// <summary>
        /// Delete the currently selected rotation from the rotation schedule.
        /// </summary>
        public DelegateCommand DeleteSelectedCommand { get { return _deleteSelectedCommand; } }

        /// <summary>
        /// Clone the currently selected rotation.
        /// </summary>
        public DelegateCommand CloneSelectedCommand { get { return _cloneSelectedCommand; } }

        /// <summary>
        /// Reset the currently selected rotation.
        /// </summary>
        public DelegateCommand ResetSelectedCommand { get { return _resetSelectedCommand; } }
        /// <summary>
        /// Determine if a new <see cref="Rotation"/> can be added.
        /// </summary>
        /// <returns><c>true</c> if a new <see cref="Rotation"/> can be added, <c>false</c> otherwise.</returns>
        public bool CanAddRotation()
        {
            // Adding is always allowed. AddRotationController runs its own workflow.
            return true;
        }

        /// <summary>
        /// Add a new rotation to the rotation schedule.
        /// </summary>
        /// <returns><c>true</c> if a new rotation was added, <c>false</c> otherwise.</returns>
        public bool AddRotation()
        {
            // A fresh AddRotationController is resolved from the container on each call.
            var controller = _container.GetExportedValue<AddRotationController>();
            controller.Initialize();
            controller.Run();

            // The result reports only that the add workflow ran, not that a rotation was added.
            return true;
        }

        /// <summary>
        /// Determine if the last rotation can be deleted.
        /// </summary>
        /// <returns><c>true</c> if the last rotation can be deleted, <c>false</c> otherwise.</returns>
        public bool CanDeleteLastRotation()
        {
            // Deleting the last rotation needs at least one rotation.
            return _management.UserRotations.Count > 0;
        }

        /// <summary>
        /// Delete the last rotation in the rotation schedule.
        /// </summary>
        /// <returns><c>true</c> if the last rotation was deleted, <c>false</c> otherwise.</returns>
        public bool DeleteLastRotation()
        {
            return _standController.DeleteLastUserRotation();
        }

        /// <summary>
        /// Determine if the selected rotation can be deleted.
        /// </summary>
        /// <returns><c>true</c> if the selected rotation can be deleted, <c>false</c> otherwise.</returns>
        public bool CanDeleteRotation()
        {
            // A selected rotation view model is required, because DeleteRotation dereferences it
            // without a null check. The count is checked first, so an empty schedule
            // short-circuits.
            return _management.UserRotations.Count > 0 && _managementViewModel.SelectedRotationViewModel != null;
        }

        /// <summary>
        /// Delete the selected rotation in the rotation schedule.
        /// </summary>
        /// <returns><c>true</c> if the selected rotation was deleted, <c>false</c> otherwise.</returns>
        public bool DeleteRotation()
        {
            return _standController.DeleteUserRotation(_managementViewModel.SelectedRotationViewModel.Rotation);
        }

        /// <summary>
        /// Determine if the selected rotation can be cloned.
        /// </summary>
        /// <returns><c>true</c> if the selected rotation can be cloned, <c>false</c> otherwise.</returns>
        public bool CanCloneRotation()
        {
            // The same preconditions apply as for deleting the selected rotation.
            return _management.UserRotations.Count > 0 && _managementViewModel.SelectedRotationViewModel != null;
        }

        /// <summary>
        /// Clone the selected rotation in the rotation schedule.
        /// </summary>
        /// <returns><c>true</c> if the selected rotation was cloned, <c>false</c> otherwise.</returns>
        public bool CloneRotation()
        {
            return _standController.CloneUserRotation(_managementViewModel.SelectedRotationViewModel.Rotation);
        }

        /// <summary>
        /// Determine if the selected rotation can be reset.
        /// </summary>
        /// <returns><c>true</c> if the selected rotation can be reset, <c>false</c> otherwise.</returns>
        public bool CanResetRotation()
        {
            // The same preconditions apply as for deleting the selected rotation.
            return _management.UserRotations.Count > 0 && _managementViewModel.SelectedRotationViewModel != null;
        }

        /// <summary>
        /// Reset the selected rotation in the rotation schedule.
        /// </summary>
        /// <returns><c>true</c> if the selected rotation was reset, <c>false</c> otherwise.</returns>
        public bool ResetRotation()
        {
            return _standController.ResetUserRotation(_managementViewModel.SelectedRotationViewModel.Rotation);
        }

        public bool CanDebugCommand()
        {
            return true;
        }

        public bool DebugCommand()
        {
            // This runs a validation pass on demand.
            SetRotationEventQueueErrors();
            return true;
        }

        public ManagementViewModel ManagementViewModel
        {
            get { return _managementViewModel; }
        }

        #endregion // Operational methods

        #region // Event handlers.
        // Validate rotation events for consistency.
        private bool CheckRotationEvents(ref string errorMessage)
        {
            bool invalidRotationMarked = false;
            // The treed state is not reset between rotations, so each rotation starts from
            // whatever tree state the previous rotation left.
            bool treed = false;
            RotationEvent rotationEvent = null;
            Rotation rotation = null;

            bool valid = true;

            // each rotation:
            // enforce that there cannot be 2 tree regen events or 2 tree plantings 
            // enforce that clearing (thin thrhough trees, tree loss through trees including exp tree death)
            //           limb, forest fire etc (pre-treatment) cannot follow a treed event
            foreach (Rotation rot in _management.UserRotations)
            {
                // Every rotation in UserRotations must already have entries in these dictionaries,
                // otherwise the indexer throws. UserRotationsChanged adds the entries when a
                // rotation is added.
                RotationController controller = _rotationControllers[rot];
                RotationViewModel viewModel = _rotationViewModels[rot];

                // check ntree regeneration
                foreach (RotationEvent evt in rot.RotationEventCollection)
                {
                    // check pre treatment set  
                    RotationEventDefaultViewModel eventViewModel = controller.RotationEventViewModels[evt];
                    // Once the first error is found, every later event in every later rotation is
                    // marked valid, so only the first offending event is highlighted.
                    if (!valid)
                    {// error has already been found, mark remaining events valid
                        eventViewModel.IsValidEvents = true;
                        continue;
                    }
                    // A second planting or regeneration while trees are standing is an error.
                    if (evt is RotationTreePlanting ||
                        evt is RotationTreeRegeneration)
                    {
                        if (!treed)
                        {
                            treed = true;
                        }
                        else
                        {
                            // notify of error
                            errorMessage = RotationEventCollectionErrors[0];
                            rotationEvent = evt;
                            rotation = rot;
                            valid = false;
                        }
                    }
                    else if (evt is RotationClearingThin ||
                            evt is RotationTreeLoss ||
                            evt is RotationCoppiceHarvestingThin ||
                            evt is RotationPestAndDisease ||
                            evt is RotationHarvestingThin ||
                            evt is RotationLimbPruning)
                    {
                        if (!treed)
                        {
                            // notify of error
                            rotationEvent = evt;
                            rotation = rot;
                            errorMessage = RotationEventCollectionErrors[1];
                            valid = false;
                        }
                        // if not valid clear flag so succedding pre treatments will get marked as invalid
                        else if (evt.IsClearing)
                        {
                            treed = false;
                        }
                    }
                    else if (evt is RotationForestFire)
                    {
                        // A fire needs no standing trees. It only ends the treed state when it is
                        // a clearing fire.
                        if (evt.IsClearing)
                        {
                            treed = false;
                        }
                    }
                    else if (evt is RotationFertilization ||
                            evt is RotationWeedControl)
                    {
                        if (!treed)
                        {
                            // notify of error
                            rotationEvent = evt;
                            rotation = rot;
                            if (evt is RotationWeedControl)
                            {
                                errorMessage = RotationEventCollectionErrors[4];
                            }
                            else if (evt is RotationFertilization)
                            {
                                errorMessage = RotationEventCollectionErrors[5];
                            }
                            else
                            {
                                errorMessage = RotationEventCollectionErrors[2];
                            }
                            valid = false;
                        }
                    }
                    else if (evt is RotationChopperRoller)
                    {
                        // A chopper-roller is only allowed when no trees are standing.
                        if (treed)
                        {
                            // notify of error
                            rotationEvent = evt;
                            rotation = rot;
                            errorMessage = RotationEventCollectionErrors[3];
                            valid = false;
                        }
                    }
                    // Marks each event up to and including the first failure. The failing event
                    // itself gets false.
                    eventViewModel.IsValidEvents = valid;
                }
                // mark offending rotation as invalid
                if (!invalidRotationMarked && !valid)
                {
                    invalidRotationMarked = true;
                    viewModel.IsValidEvents = false;
                }
                else
                {
                    viewModel.IsValidEvents = true;
                }
            }
            // The date and regime details are appended only when an offending event was recorded.
            if (rotationEvent != null && !valid)
            {// add date to error string
                string eventDetails = string.Empty;
                if (rotationEvent.RegimeEventReference != null)
                {
                    // The format arguments are swapped, so {1} prints the group and {0} prints the
                    // name.
                    eventDetails = string.Format("\nGroup: {1}\nName: {0}", rotationEvent.RegimeEventReference.Value.Name, rotationEvent.RegimeEventReference.Value.Group);
                }
                // The event date is the management start plus the rotation offset plus the event's
                // offset within its rotation. For example, a rotation offset of 366 and an event
                // offset of 30 give 396 days after the start.
                DateTime eventDate = _management.StartDate.Date.AddDays(rotation.Offset + rotationEvent.Offset);
                errorMessage = string.Format("{0} on {1:MMMM d, yyyy}\n{2}", errorMessage, eventDate, eventDetails);
            }

            return valid;
        }

        /// <summary>
        /// Activated when <see cref="IManagementView"/> is notified that the user has selected a
        /// <see cref="RotationEvent"/> view in the list of rotation events.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The <see cref="RotationEventListSelectionChangedEventArgs"/> associated with the event.</param>
        public void OnRotationEventListSelectionChanged(object sender, RotationEventListSelectionChangedEventArgs e)
        {
            // Clear selected events in all rotations except the one affected.
            _managementViewModel.SelectedRotationViewModel = e.RotationViewModel;
            // Only one event list may hold a selection, so every list except the one that raised
            // the change is cleared.
            foreach (var kvp in _rotationEventListViewModels.Where(kvp => kvp.Value != e.RotationEventListViewModel))
                kvp.Value.SelectedEventViewModel = null;

            // Update button commands.
            UpdateCommands();
        }

        private void SetRotationEventQueueErrors()
        {
            var errorMessage = "";

            // The message stays empty when the events are valid.
            _managementViewModel.IsValidEvents = CheckRotationEvents(ref errorMessage);
            _managementViewModel.EventErrorMessage = errorMessage;
        }

        public void RotationEventViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // CheckRotationEvents sets IsValidEvents on view models, and changes to those two
            // properties are ignored. Without this check, validating would retrigger validation
            // over and over.
            if (e.PropertyName != "IsValidEvents" && e.PropertyName != "IsValid")
                SetRotationEventQueueErrors();
        }
        void UserRotationsEventsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SetRotationEventQueueErrors();
        }
        /// <summary>
        /// Raised when the rotation collection changes.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments associated with the change in the collection.</param>
        void UserRotationsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            DateTime startDate;
            Rotation lastRotation;
            // new rotations are appended, previous rotations cannot be deleted/inserted/changed
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (Rotation rot in e.NewItems)
                    {
                        // Runs only when at least one other rotation exists. The added rotation is
                        // taken to be already in the collection at the last index, so the rotation
                        // before it is at Count - 2.
                        if (_management.UserRotations.Count - 1 > 0)
                        {
                            lastRotation = _management.UserRotations[_management.UserRotations.Count - 2];
                            // The new rotation starts the day after the previous one ends. For
                            // example, a previous Offset of 0 and Length of 365 gives a start 366
                            // days after the management start date.
                            startDate = _management.StartDate.Date.AddDays(lastRotation.Offset + lastRotation.Length + 1);
                        }
                        else
                        {
                            startDate = _management.StartDate;
                        }
                        // The offset is stored as whole days from the management start date. The
                        // first rotation always gets 0.
                        rot.Offset = (startDate.Date - _management.StartDate.Date).Days;
                            

                        var viewRotation = _container.GetExportedValue<IRotationView>();
                        var viewRotationProperties = _container.GetExportedValue<IRotationPropertiesView>();
                        var viewModelRotationProperties = new RotationPropertiesViewModel(viewRotationProperties, rot, _management);
                        var viewRotationEventList = _container.GetExportedValue<IRotationEventListView>();
                        var viewModelRotationEventList = new RotationEventListViewModel(viewRotationEventList, rot, _management);
                        var viewModelRotation = new RotationViewModel(viewRotation, rot, _management, viewModelRotationProperties, viewModelRotationEventList);
                        // Rotation views are read-only when the stand controller reports that the
                        // user cannot edit.
                        viewModelRotation.IsReadOnly = !_standController.UserCanEdit;
						var controllerRotation = new RotationController(_container, _standController, this, _management, rot, viewModelRotation, viewModelRotationProperties, viewModelRotationEventList);
                        
                        // The view model is registered in both the management view model and the
                        // stand's list, and Remove and Reset undo both.
                        _managementViewModel.RotationViewModels.Add(viewModelRotation);
                        _rotationViewModels.Add(rot, viewModelRotation);
                        _rotationPropertiesViewModels.Add(rot, viewModelRotationProperties);
                        _rotationEventListViewModels.Add(rot, viewModelRotationEventList);
                        _rotationControllers.Add(rot, controllerRotation);
                        _standController.ViewModelList.Add(viewModelRotation);
                        _standController.ViewModelList.Add(viewModelRotationProperties);
                        _standController.ViewModelList.Add(viewModelRotationEventList);

                        // Any change to a rotation's events triggers revalidation of the whole
                        // schedule.
                        rot.RotationEventCollection.CollectionChanged += UserRotationsEventsChanged;
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (Rotation rot in e.OldItems)
                    {
                        _managementViewModel.RotationViewModels.Remove(_rotationViewModels[rot]);
                        _standController.ViewModelList.Remove(_rotationViewModels[rot]);
                        _standController.ViewModelList.Remove(_rotationPropertiesViewModels[rot]);
                        _standController.ViewModelList.Remove(_rotationEventListViewModels[rot]);
                        _rotationViewModels.Remove(rot);
                        _rotationPropertiesViewModels.Remove(rot);
                        _rotationEventListViewModels.Remove(rot);
                        // remove RotationEventViewModels
                        _rotationControllers[rot].Detach();
                        _rotationControllers.Remove(rot);
                        rot.RotationEventCollection.CollectionChanged -= UserRotationsEventsChanged;
                    }
                    break;

                case NotifyCollectionChangedAction.Reset:
                    _managementViewModel.RotationViewModels.Clear();
                    // Entries are only detached while the keys are enumerated. The dictionaries
                    // are cleared afterwards, because removing during enumeration would throw.
                    foreach (Rotation rot in _rotationViewModels.Keys)
                    {
                        _standController.ViewModelList.Remove(_rotationViewModels[rot]);
                        _standController.ViewModelList.Remove(_rotationPropertiesViewModels[rot]);
                        _standController.ViewModelList.Remove(_rotationEventListViewModels[rot]);
                        // Detach runs for every controller before the dictionaries lose their
                        // references to them.
                        _rotationControllers[rot].Detach();
                        rot.RotationEventCollection.CollectionChanged -= UserRotationsEventsChanged;
                    }
                    _rotationViewModels.Clear();
                    _rotationPropertiesViewModels.Clear();
                    _rotationEventListViewModels.Clear();
                    _rotationControllers.Clear();
                    break;

                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                default:
                    // Only Add, Remove and Reset are handled. Any other change throws so the
                    // dictionaries cannot drift out of step with the collection.
                    throw new NotSupportedException("This kind of rotation collection change is not supported.");
            }
            // The whole schedule is revalidated after any change, because offsets and the
            // carried-over tree state depend on all rotations; the commands depend on the count.
            SetRotationEventQueueErrors();
            UpdateCommands();
        }

        void ManagementViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // These properties can change which commands are available, so CanExecute is
            // re-queried.
            if (e.PropertyName == "IsValid" || 
                e.PropertyName == "StartDate" || 
                e.PropertyName == "EndDate" ||
                e.PropertyName == "SelectedRotationViewModel")
                UpdateCommands();
        }

        #endregion // Event handlers

        #region // Methods.

        /// <summary>
        /// Update the state of all commands.
        /// </summary>
        private void UpdateCommands()
        {
            // This is raised for every command, so bound buttons re-query CanExecute.
            _appendNewCommand.RaiseCanExecuteChanged();
            _deleteLastCommand.RaiseCanExecuteChanged();
            _deleteSelectedCommand.RaiseCanExecuteChanged();
            _cloneSelectedCommand.RaiseCanExecuteChanged();
            _resetSelectedCommand.RaiseCanExecuteChanged();
        }

        #endregion // Methods
    }
}
