/*
 * Runs a modal dialog that adds management events to one rotation of the current stand. Initialize
 * must be called before Run: it binds the rotation, loads the regime's available events, sets the
 * allowed date range from the rotation offsets, and wires the add and cancel commands and a
 * property-changed handler. An add with a date set turns the selected regime event into the
 * matching rotation event, dates it in days from the rotation's start, appends it to the rotation
 * and updates the feedback text with a running count. Cancel detaches the handler and closes the
 * dialog.
 */
namespace BRIVARA.Applications.Controllers
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.NCAS.Applications;
    using System.NCAS.Applications.Services;
    using BRIVARA.Applications.Services;
    using BRIVARA.Applications.Views;
    using BRIVARA.Applications.ViewModels;
    using BRIVARA.Domain;
    using System.Linq;

    /// <summary>
    /// Non-shared, so each dialog gets a fresh controller and its running count of added events
    /// starts at zero.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared), Export]
    public class AddEventController : Controller
    {
        private readonly CompositionContainer _container;
        private readonly IMessageService _messageService;
        private readonly ShellViewModel _shellViewModel;
        private readonly AddEventViewModel _addEventViewModel;
        /// <summary>
        /// Captured once at construction. It supplies the start date and rotation list used for the
        /// date range and for event offsets; if the stand's Management is later replaced, this
        /// controller keeps the old object.
        /// </summary>
        private readonly Management _management;
        private readonly DelegateCommand _addEventCommand;
        private readonly DelegateCommand _cancelCommand;
        /// <summary>
        /// The rotation that new events are appended to, set by Initialize.
        /// </summary>
        public Rotation _rotation;
        /// <summary>
        /// Counts adds over this controller's lifetime. Close clears the suffix text but not this
        /// count.
        /// </summary>
        private int _totalEventsAdded = 0;
        /// <summary>
        /// Suffix appended to the feedback text; it stays empty until the second add.
        /// </summary>
        private string _totalEventsAddedString = "";

        [ImportingConstructor]
        public AddEventController(CompositionContainer container, IMessageService messageService,
            IStandController standController, ShellViewModel shellViewModel,
            AddEventViewModel addEventViewModel)
        {
            _container = container;
            _messageService = messageService;
            _shellViewModel = shellViewModel;
            _addEventViewModel = addEventViewModel;
            _management = standController.Stand.Management;
            // Command enabled state only refreshes when UpdateCommands raises CanExecuteChanged.
            _addEventCommand = new DelegateCommand(AddEvent, CanAddEvent);
            _cancelCommand = new DelegateCommand(Cancel, CanCancel);
        }

        public void Initialize(Rotation rotation)
        {
            _rotation = rotation;
            // The rotation's RegimeReference must already hold a Value, or this line throws.
            _addEventViewModel.AvailableEvents = _rotation.RegimeReference.Value.AvaliableEvents;
            // Clearing the date means AddEvent does nothing until the user picks one.
            _addEventViewModel.EventDate = null;
            // Last() throws if UserRotations is empty, so the rotation passed in must belong to a
            // non-empty list.
            bool isLastRotation = _management.UserRotations.Last() == rotation;
            // This takes the first later rotation in list order. It is the next one in time only
            // if the list is sorted by Offset.
            Rotation nextRotation = _management.UserRotations.FirstOrDefault(r => r.Offset > rotation.Offset);
            // Example: StartDate 1 Jan 2000 and Offset 366 give MinDate 1 Jan 2001.
            _addEventViewModel.MinDate = _management.StartDate.AddDays(rotation.Offset);
            // The allowed date range starts at this rotation's start. It ends the day before the
            // next rotation starts, or 100 years after this rotation's start for the last
            // rotation. Example: StartDate 1 Jan 2000, Offset 0, next Offset 3650 gives MaxDate 28
            // Dec 2009.
            _addEventViewModel.MaxDate = (isLastRotation || nextRotation == null) ?
                _management.StartDate.AddDays(rotation.Offset).AddYears(100) :
                    _management.StartDate.AddDays(nextRotation.Offset - 1);
            _addEventViewModel.AddCommand = _addEventCommand;
            _addEventViewModel.CancelCommand = _cancelCommand;
            // Close unsubscribes this handler, so Initialize should run once for each dialog
            // shown.
            _addEventViewModel.PropertyChanged += AddEventViewModelPropertyChanged;
        }

        public void Run()
        {
            _addEventViewModel.ShowDialog(_shellViewModel.View);
        }

        private void Close()
        {
            _totalEventsAddedString = "";
            _addEventViewModel.PropertyChanged -= AddEventViewModelPropertyChanged;
            _addEventViewModel.Close();
        }

        /// <summary>
        /// Enabled only when the view model is valid, an event is selected and IsAddEnabled is set.
        /// This controller never sets IsAddEnabled.
        /// </summary>
        private bool CanAddEvent()
        {
            bool canAdd = _addEventViewModel.IsValid &&
                _addEventViewModel.SelectedEvent != null &&
                    _addEventViewModel.IsAddEnabled;
            return canAdd;
        }

        private void AddEvent()
        {
            // CanAddEvent does not check the date, so a null date is ignored here.
            if (_addEventViewModel.EventDate == null)
            {
                return;
            }
            // The nullable date is unwrapped only after the null check above.
            AddRotationEvent(_rotation, _addEventViewModel.SelectedEvent, (DateTime)_addEventViewModel.EventDate);
            UpdateCommands();
        }

        /// <summary>
        /// Maps each regime event type to its rotation event type and copies a default from the
        /// regime: the first group's value for fertilization, weed control and termite change, the
        /// affected fraction (0 when absent) for thin-style events, and a stocking level for
        /// planting. Indexing [0] throws on an empty group list. The new event is then linked back
        /// to its regime event.
        /// </summary>
        private RotationEvent CreateRotationEvent(RegimeEvent regimeEvent)
        {
            RotationEvent rotationEvent = null;
            if (regimeEvent is RegimeChopperRoller)
            {
                rotationEvent = new RotationChopperRoller();
            }
            else if (regimeEvent is RegimeFertilization)
            {
                rotationEvent = new RotationFertilization
                {
                    FertilizationLevel = ((RegimeFertilization)regimeEvent).FertilizationLevelGroups[0].FertilizationLevel
                };
            }
            else if (regimeEvent is RegimeTreeRegeneration)
            {
                rotationEvent = new RotationTreeRegeneration();
            }
            else if (regimeEvent is RegimeWeedControl)
            {
                rotationEvent = new RotationWeedControl
                {
                    WeedControlIntensity = ((RegimeWeedControl)regimeEvent).WeedControlIntensityGroups[0].WeedControlIntensity
                };
            }
            else if (regimeEvent is RegimeTermiteChange)
            {
                rotationEvent = new RotationTermiteChange
                {
                    TermiteChangeState = ((RegimeTermiteChange)regimeEvent).TermiteChangeStateGroups[0].TermiteChangeState
                };
            }
            else if (regimeEvent is RegimeHarvestingThin)
            {
                RegimeHarvestingThin regimeHarvestingThin = regimeEvent as RegimeHarvestingThin;
                // A missing fracAfctThin gives 0.
                rotationEvent = new RotationHarvestingThin()
                {
                    PercentBiomassRemoved = regimeHarvestingThin.FullCAMThin.fracAfctThin.HasValue ?
                        regimeHarvestingThin.FullCAMThin.fracAfctThin.Value : 0
                };

                // This event is matched by display name. Renaming it in regime data loses the
                // fixed 0.1 fraction.
                if (regimeEvent.Name == "Firewood collection")
                {
                    (rotationEvent as RotationHarvestingThin).PercentBiomassRemoved = 0.1;
                }
            }
            else if (regimeEvent is RegimeCoppiceHarvestingThin)
            {
                RegimeCoppiceHarvestingThin regimeCoppiceHarvestingThin = regimeEvent as RegimeCoppiceHarvestingThin;
                rotationEvent = new RotationCoppiceHarvestingThin()
                {
                    PercentBiomassRemoved = regimeCoppiceHarvestingThin.FullCAMThin.fracAfctThin.HasValue ?
                        regimeCoppiceHarvestingThin.FullCAMThin.fracAfctThin.Value : 0
                };
            }
            else if (regimeEvent is RegimeTreeLoss)
            {
                RegimeTreeLoss regimeTreeLoss = regimeEvent as RegimeTreeLoss;
                rotationEvent = new RotationTreeLoss()
                {
                    PercentTreesKilled = regimeTreeLoss.FullCAMThin.fracAfctThin.HasValue ?
                        regimeTreeLoss.FullCAMThin.fracAfctThin.Value : 0
                };
            }
            else if (regimeEvent is RegimeForestFire)
            {
                RegimeForestFire regimeForestFire = regimeEvent as RegimeForestFire;
                rotationEvent = new RotationForestFire()
                {
                    PercentAreaBurnt = regimeForestFire.FullCAMFirF.fracAfctFirF.HasValue ?
                        regimeForestFire.FullCAMFirF.fracAfctFirF.Value : 0
                };
            }
            else if (regimeEvent is RegimeClearingThin)
            {
                rotationEvent = new RotationClearingThin();
            }
            else if (regimeEvent is RegimePestAndDisease)
            {
                RegimePestAndDisease regimePestAndDisease = regimeEvent as RegimePestAndDisease;
                rotationEvent = new RotationPestAndDisease()
                {
                    PercentageTreesAffected = regimePestAndDisease.FullCAMThin.fracAfctThin.HasValue ?
                        regimePestAndDisease.FullCAMThin.fracAfctThin.Value : 0
                };
            }
            else if (regimeEvent is RegimeLimbPruning)
            {
                RegimeLimbPruning regimeLimbPruning = regimeEvent as RegimeLimbPruning;
                rotationEvent = new RotationLimbPruning()
                {
                    PercentTreesPruned = regimeLimbPruning.FullCAMThin.fracAfctThin.HasValue ?
                        regimeLimbPruning.FullCAMThin.fracAfctThin.Value : 0
                };
            }
            else if (regimeEvent is RegimeTreePlanting)
            {
                // The medium (managed) stocking level is preferred, with the first group as the fallback.
                StockingLevelGroup stockingLevelGroup = ((RegimeTreePlanting)regimeEvent).StockingLevelGroups.FirstOrDefault(g => g.StockingLevel == StockingLevelEnum.Medium);
                // Example: groups [Low, Medium] give Medium, [High, Low] give High, and an empty
                // list throws at [0].
                StockingLevelEnum defaultStocking = stockingLevelGroup != null ? stockingLevelGroup.StockingLevel : ((RegimeTreePlanting)regimeEvent).StockingLevelGroups[0].StockingLevel;

                rotationEvent = new RotationTreePlanting()
                {
                    StockingLevel = defaultStocking
                };
            }
            else
            {
                // Every regime event subtype needs a branch here, otherwise adding it throws.
                throw new ArgumentOutOfRangeException("regimeEvent", regimeEvent, "Invalid regime event type");
            }
            // Keeps the id, the name and the object itself, so the rotation event can be traced
            // back to its regime event.
            rotationEvent.RegimeEventReference = new ObjectReference<RegimeEvent, int>
            {
                Id = regimeEvent.Id,
                Name = regimeEvent.Name,
                Value = regimeEvent
            };
            return rotationEvent;
        }

        public void AddRotationEvent(Rotation rotation, RegimeEvent regimeEvent, DateTime eventDate)
        {
            // .Date drops any time of day from the rotation start, so only eventDate's time can
            // change the day count.
            var startDate = _management.StartDate.AddDays(rotation.Offset).Date;
            var rotationEvent = CreateRotationEvent(regimeEvent);
            // Offset is counted in whole days from this rotation's start. Example: rotation start
            // 1 Jan 2000 and event 11 Jan 2000 gives 10. Time of day in eventDate can shorten the
            // count by a day.
            rotationEvent.Offset = (eventDate - startDate).Days;
            rotation.RotationEventCollection.Add(rotationEvent);
            // The count is shown only from the second add onward; the first add shows plain
            // feedback.
            if (++_totalEventsAdded > 1)
            {
                _totalEventsAddedString = " (" + _totalEventsAdded.ToString() + " added)";
            }
            // Example: on the second add the text ends with " (2 added)", after the event's group
            // and the resource text.
            _addEventViewModel.FeedbackText = regimeEvent.Group  + " " + Properties.Resources.AddedEventSuccessfulText + _totalEventsAddedString;
        }
        
        private bool CanCancel()
        {
            return true;
        }

        private void Cancel()
        {
            Close();
            // Runs after Close so the command states are re-queried.
            UpdateCommands();
        }

        /// <summary>
        /// Read through from the view model; this controller never sets it.
        /// </summary>
        public Regime Regime
        {
            get
            {
                return _addEventViewModel.Regime;
            }
        }

        /// <summary>
        /// Makes both commands re-query CanAddEvent and CanCancel.
        /// </summary>
        private void UpdateCommands()
        {
            _addEventCommand.RaiseCanExecuteChanged();
            _cancelCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Changes to validity, selected event or date make the commands check again whether they
        /// can run.
        /// </summary>
        private void AddEventViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsValid" ||
                e.PropertyName == "SelectedEvent" ||
                e.PropertyName == "EventDate")
            {
                UpdateCommands();
            }
        }
    }
}
