/*
 * Manages the single in-memory BRIVARA stand behind the shell: it hands its own commands to the
 * shell view model, keeps their enabled state in step with validity and change notifications, and
 * edits the stand's user rotations, rotation events and trees. New, Load and Save follow one
 * pattern: ask about unsaved changes, then copy a fresh or loaded stand into the existing instance
 * so the change subscription made in Initialize stays attached. Files hold an XML header followed
 * by the stand, written either as plain XML or as base64 AES ciphertext, chosen by an
 * application-wide switch. Moving to the results tab starts an asynchronous simulation whose
 * completion event is brought back onto the dispatcher to clear the busy state. Initialize must
 * run after construction before the commands or navigation do anything.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.NCAS.Applications;
using System.NCAS.Applications.Services;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;
using BRIVARA.Applications.Services;
using BRIVARA.Applications.ViewModels;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;
using System.Reactive;
using System.ComponentModel.Composition.Hosting;
using System.Threading;

#endregion

namespace BRIVARA.Applications.Controllers {

    /// <summary>
    /// Exported under IStandController, so the composition container supplies this implementation
    /// wherever that interface is imported; the constructor's dependencies come from the same
    /// container.
    /// </summary>
    [Export(typeof (IStandController))]
    internal class StandController : Controller, IStandController {

        #region Private Member Variables

        /// <summary>
        /// Used only in Initialize to fetch the shell view, which is resolved at that point rather
        /// than injected.
        /// </summary>
        private readonly CompositionContainer _container;
        private readonly IMessageService _messageService;
        private readonly IFileDialogService _fileDialogService;
        /// <summary>
        /// Injected service that runs the asynchronous simulation and raises
        /// SimulateStandCompleted; the FullCAM export builds its own SimulationService instead of
        /// using this one.
        /// </summary>
        private readonly ISimulationService _simulationService;
        /// <summary>
        /// Shared with the views: its validity flags feed every Can* check, and Initialize hands it
        /// the commands.
        /// </summary>
        private readonly ShellViewModel _shellViewModel;
        private readonly DelegateCommand _newCommand;
        private readonly DelegateCommand _saveCommand;
        private readonly DelegateCommand _loadCommand;
        private readonly DelegateCommand _exportToFullCAMCommand;
        private readonly DelegateCommand _outputDebugMessagesCommand;
        private readonly DelegateCommand _navigateToCommand;
        /// <summary>
        /// The one stand the controller edits; New and Load copy values into this instance instead
        /// of replacing it, so the PropertyChanged handler attached in Initialize keeps working.
        /// </summary>
        private BRIVARAStand _brivaraStand;
        private readonly ObservableCollection<ViewModel> _viewModelList;
        /// <summary>
        /// Starts false, so UserCanEdit reports no editing until ChangeUserEditState is first
        /// called; the field by itself does not lock any view.
        /// </summary>
        private bool _userCanEdit;

        /// <summary>
        /// Shared by WriteStandEncrypted and ReadStandEncrypted: 32 bytes makes an AES-256 key and
        /// 16 bytes matches the AES block size for the IV. Encrypted files can only be read back
        /// with the same pair, so changing either makes existing encrypted documents unreadable.
        /// </summary>
        private static readonly byte[] Key = new byte[32];
        private static readonly byte[] InitializationVector = new byte[16];

        #endregion

        #region Constructors

        /// <summary>
        /// Creates the stand and six commands, each pairing an action with its Can* check. The
        /// simulation-completed event is turned into an observable and re-observed on the
        /// dispatcher of the thread running this constructor, so SimulateStandCompletedHandler can
        /// touch the shell view model whatever thread raised the event. The default location is
        /// applied and the change flag then cleared, so a brand-new stand does not prompt to be
        /// saved.
        /// </summary>
        [ImportingConstructor]
        public StandController(CompositionContainer container, IMessageService messageService, IFileDialogService fileDialogService, ISimulationService simulationService, ShellViewModel shellViewModel) {
            _container = container;
            _messageService = messageService;
            _fileDialogService = fileDialogService;
            _simulationService = simulationService;
            _shellViewModel = shellViewModel;
            _brivaraStand = new BRIVARAStand();
            _newCommand = new DelegateCommand(() => NewStand(), CanNew);
            _saveCommand = new DelegateCommand(() => Save(), CanSave);
            _loadCommand = new DelegateCommand(() => Load(), CanLoad);
            _exportToFullCAMCommand = new DelegateCommand(() => ExportToFullCAM(), CanExportToFullCAM);
            _outputDebugMessagesCommand = new DelegateCommand(() => OutputDebugMessages(), CanOutputDebugMessages);
            // Unlike the other commands, this one passes its command parameter through; that
            // parameter is the view to switch to.
            _navigateToCommand = new DelegateCommand(NavigateTo, CanNavigateTo);
            _viewModelList = new ObservableCollection<ViewModel>();
            // Responds to the SimulateStandCompleted event
            Observable.FromEventPattern<SimulateStandCompletedEventArgs>(_simulationService, "SimulateStandCompleted").ObserveOn(Scheduler.ThreadPool).ObserveOnDispatcher().Select(r => r.EventArgs).Subscribe(SimulateStandCompletedHandler);
            LoadDefaultData();
            Stand.HasChanges = false;
        }

        #endregion

        #region Public Properties

        #region Initialize

        /// <summary>
        /// Connects the controller to the shell: changes to the shell's validity flags refresh the
        /// commands, the commands are handed to the shell view model, and stand changes refresh
        /// Save. The shell view receives this controller before it is navigated to the first tab,
        /// and UpdateCommands runs last so every button reflects the state after all wiring is
        /// done.
        /// </summary>
        public void Initialize() {
            // Listen for property changes in the application view model.
            _shellViewModel.PropertyChanged += ShellViewModelPropertyChanged;

            // Add and connect us to the shell view model.
            _shellViewModel.NewCommand = _newCommand;
            _shellViewModel.SaveCommand = _saveCommand;
            _shellViewModel.LoadCommand = _loadCommand;
            _shellViewModel.ExportFullCAMCommand = _exportToFullCAMCommand;
            _shellViewModel.OutputDebugMessagesCommand = _outputDebugMessagesCommand;
            _shellViewModel.NavigateToCommand = _navigateToCommand;

            var shellView = _container.GetExportedValue<IShellView>();
            shellView.StandController = this; // always set the controller first
            // Listen to changes on the stand to update the interface
            _brivaraStand.PropertyChanged += BRIVARAStandPropertyChanged;

            // Move to the initial panel
            shellView.NavigateTo(ShellTab.ProjectInformation);

            UpdateCommands();
        }

        /// <summary>
        /// Makes every command re-query its Can* method. In this class the commands are refreshed
        /// only through this method and the Save-only refresh in BRIVARAStandPropertyChanged, so
        /// skipping it leaves buttons with stale enabled states.
        /// </summary>
        private void UpdateCommands() {
            _newCommand.RaiseCanExecuteChanged();
            _saveCommand.RaiseCanExecuteChanged();
            _loadCommand.RaiseCanExecuteChanged();
            _exportToFullCAMCommand.RaiseCanExecuteChanged();
            _outputDebugMessagesCommand.RaiseCanExecuteChanged();
            _navigateToCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region ViewModelList

        public ObservableCollection<ViewModel> ViewModelList {
            get { return _viewModelList; }
        }

        #endregion

        #region Shutdown

        /// <summary>
        /// No teardown happens here; the subscriptions made in the constructor and in Initialize
        /// stay in place.
        /// </summary>
        public void Shutdown() {}

        #endregion

        #region Change Monitoring

        /// <summary>
        /// Only these validity flags trigger a refresh. CanSave, CanExportToFullCAM and
        /// CanNavigateTo read them, so without this the buttons and tabs would keep the state from
        /// before the edit. Any other shell property change is ignored.
        /// </summary>
        private void ShellViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (e.PropertyName == "IsValid" ||
                e.PropertyName == "IsValidProjectInformation" ||
                e.PropertyName == "IsValidManagement" || 
                e.PropertyName == "IsValidTree" ||
                e.PropertyName == "IsValidProjectManagementTrees") {
                UpdateCommands();
            }
        }

        /// <summary>
        /// Of all the Can* checks, only CanSave reads the stand's change flag, so only the Save
        /// command is refreshed.
        /// </summary>
        private void BRIVARAStandPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (e.PropertyName == "HasChanges") _saveCommand.RaiseCanExecuteChanged();
        }

        #endregion Change Monitoring

        public bool HasUserStandData()
        {
            // True when at least one user rotation or tree exists; the species and regime lists
            // are not consulted.
            if ((_brivaraStand.Management.UserRotations.Count > 0)
                || (_brivaraStand.Trees.Count > 0))
            {
                return true;
            }
            else return false;
        }


        /// <summary>
        /// Empties rotations, trees, species and regimes so the stand can be rebuilt from scratch.
        /// </summary>
        public void ClearUserDataFromStand()
        {
           _brivaraStand.Management.UserRotations.Clear();
           _brivaraStand.Trees.Clear();
           _brivaraStand.SpeciesList.Clear();
           _brivaraStand.RegimesList.Clear();
           // Assigns a new empty list rather than clearing the old one, so anyone still holding
           // the previous list keeps its entries.
           _brivaraStand.SiteInfo.AvailableSpecies = new List<Domain.ObjectReference<Species, string>>();
           _brivaraStand.ProjectInformation.Location = null; //set it to null so that it will be rechecked.
        }

        /// <summary>
        /// Appends one rotation event for each entry in the regime's default rotation, in that
        /// order. An event's Offset counts days from the rotation's own start, which is the
        /// management start date plus the rotation's Offset. Example: Year 2 and Day 10 give start
        /// plus two calendar years plus ten days, so Offset is 740, or 741 when a leap day falls in
        /// between.
        /// </summary>
        private void BuildRotationEventQueue(Rotation rotation, Regime regime)
        {
            // first calculate the start date of the user rotation
            var rotationStartDate = _brivaraStand.Management.StartDate.AddDays(rotation.Offset).Date;
            
            foreach (var defaultRotationEvent in regime.DefaultRotation)
            {
                // Each default entry must name an Id present in AvaliableEvents; when none
                // matches, regimeEvent is null and the next statement throws.
                var regimeEventId = defaultRotationEvent.RegimeEventReference.Id;
                var regimeEvent = regime.AvaliableEvents.FirstOrDefault(e => e.Id == regimeEventId);
                // The reference on the regime's own default entry is replaced so that its Value
                // holds the matching available event; the clone below builds its reference from
                // this one.
                defaultRotationEvent.RegimeEventReference = new ObjectReference<RegimeEvent, int>
                    {Id = regimeEvent.Id, Name = regimeEvent.Name, Value = regimeEvent};

                // The clone carries only the type-specific setting; the offset flag, year and day
                // are set right after it.
                var newRotationEvent = CloneRotationEvent(defaultRotationEvent);
                newRotationEvent.OffsetSubsequentOnDateChange = false;
                newRotationEvent.Year = defaultRotationEvent.Year;
                newRotationEvent.Day = defaultRotationEvent.Day;

                // The trailing .Date drops any time of day, so Offset is a whole-day difference
                // from the date-only rotation start.
                var eventDate = rotationStartDate.AddYears(newRotationEvent.Year).AddDays(newRotationEvent.Day).Date;
                newRotationEvent.Offset = (eventDate - rotationStartDate).Days;

                rotation.RotationEventCollection.Add(newRotationEvent);
            }
        }

        /// <summary>
        /// Adds a forest rotation for the regime at Offset 0 and returns it; a null regime returns
        /// null and changes nothing. The species tree is shared: when an equal Tree already exists
        /// it is reused, so several rotations can point at one Tree. G and r are copied from the
        /// regime rounded to five decimals, e.g. 0.1234567 becomes 0.12346. The regime and its
        /// species are added to the stand's lists at most once each.
        /// </summary>
        public Rotation AddUserRotation(RegimeForest regime, bool buildEventQueue)
        {
            if (regime == null)
                return null;
            // BuildTree makes a new Tree on every call; the Contains check then decides by
            // equality whether to keep the new one or use the stored one.
            var userSpecies = BuildTree(regime.SpeciesReference.Value);
            if (!_brivaraStand.Trees.Contains(userSpecies))
                _brivaraStand.Trees.Add(userSpecies);
            else
                userSpecies = _brivaraStand.Trees.First(t => t.Equals(userSpecies));

            var newUserRotation = new RotationForest
            {
                RegimeReference = new ObjectReference<Regime, int>
                {
                    Id = regime.RegimeID,
                    Name = regime.Name,
                    Value = regime
                },


                UserSpeciesReference = new ObjectReference<Tree, string>
                {
                    Id = userSpecies.SpeciesReference.Id,
                    Name = userSpecies.Name,
                    Value = userSpecies
                },
                SpeciesTYFInputs = new TreeYieldFormula { G = Math.Round(regime.TreeGrowthProperties.G, 5), r = Math.Round(regime.TreeGrowthProperties.r, 5) },
                Offset = 0

            };

              
            //if the user is duplicating the rotation, don't build the event queue.
            _brivaraStand.Management.UserRotations.Add(newUserRotation);
            // Events are built after the rotation is in the list; with its Offset of 0 they count
            // from the management start date.
            if (buildEventQueue)
                BuildRotationEventQueue(newUserRotation, regime);

            // Both lists are deduplicated by Id (species Id, RegimeID), not by object reference.
            if (_brivaraStand.SpeciesList.FirstOrDefault(s => s.Id == regime.SpeciesReference.Id) == null)
                _brivaraStand.SpeciesList.Add(regime.SpeciesReference.Value);

            if (_brivaraStand.RegimesList.FirstOrDefault(r => r.RegimeID == regime.RegimeID) == null)
                _brivaraStand.RegimesList.Add(regime);

            return newUserRotation;
        }

        /// <summary>
        /// Removes the most recently added rotation and returns true, or returns false when there
        /// is none. The counts run before the removal, so a count of 1 means this rotation is the
        /// only one left using that species or regime, and only then are the tree, species or
        /// regime dropped. Offsets of the remaining rotations are left unchanged.
        /// </summary>
        public bool DeleteLastUserRotation()
        {
            if (_brivaraStand.Management.UserRotations.Count == 0)
                return false;
            var rotation = _brivaraStand.Management.UserRotations.Last();
            var thisRegime = rotation.RegimeReference.Value;
            var thisTree = rotation.UserSpeciesReference.Value;

            // Rotations are matched to the species through UserSpeciesReference.Id, which
            // AddUserRotation sets from the tree's species Id.
            if (_brivaraStand.Management.UserRotations.Count(s => s.UserSpeciesReference.Id == thisRegime.SpeciesReference.Id) == 1)
                _brivaraStand.Trees.Remove(thisTree);

            if (_brivaraStand.Management.UserRotations.Count(s => s.UserSpeciesReference.Id == thisRegime.SpeciesReference.Id) == 1)
                _brivaraStand.SpeciesList.Remove(thisRegime.SpeciesReference.Value);

            if (_brivaraStand.Management.UserRotations.Count(s => s.RegimeReference.Id == thisRegime.RegimeID) == 1)
                _brivaraStand.RegimesList.Remove(thisRegime);

            _brivaraStand.Management.UserRotations.Remove(rotation);
            return true;
        }

        /// <summary>
        /// Removes the given rotation and closes the gap it leaves. Every rotation starting after
        /// it moves earlier by its Length plus one day: with Length 3650 and a following rotation
        /// at Offset 3651, that rotation moves to Offset 0. Tree, species and regime are then
        /// dropped under the same last-user rule as DeleteLastUserRotation, with the counts taken
        /// before the rotation leaves the list.
        /// </summary>
        public bool DeleteUserRotation(Rotation rotation)
        {
            // Returns false for an empty rotation list or a null rotation, before any offsets are
            // touched.
            if (_brivaraStand.Management.UserRotations.Count == 0 || rotation == null) return false;
            // The rotations after the one removed need the offset reduced by the length of the 
            // regime removed (+ 1)
            var offsetAdjustment = rotation.Length + 1;

            foreach (var userRotation in _brivaraStand.Management.UserRotations.Where(r => r.Offset > rotation.Offset)) {
                userRotation.Offset -= offsetAdjustment;
            }

            var regime = rotation.RegimeReference.Value;
            {
                var tree = rotation.UserSpeciesReference.Value;
                if (_brivaraStand.Management.UserRotations.Count(s => s.UserSpeciesReference.Id == regime.SpeciesReference.Id) == 1)
                    _brivaraStand.Trees.Remove(tree);

                if (_brivaraStand.Management.UserRotations.Count(s => s.UserSpeciesReference.Id == regime.SpeciesReference.Id) == 1)
                    _brivaraStand.SpeciesList.Remove(regime.SpeciesReference.Value);

                if (_brivaraStand.Management.UserRotations.Count(s => s.RegimeReference.Id == regime.RegimeID) == 1)
                    _brivaraStand.RegimesList.Remove(regime);

                _brivaraStand.Management.UserRotations.Remove(rotation);
                return true;
            }
        }

        /// <summary>
        /// Appends a copy of a rotation. The copy is a new rotation for the same regime, with no
        /// default events built; it takes the original's G and r and gets a copy of each event
        /// along with that event's offset, year, day and offset flag. The copy starts at Offset 0,
        /// as set by AddUserRotation. The method always returns true.
        /// </summary>
        public bool CloneUserRotation(Rotation originalRotation)
        {
            // Passing false skips the default events; copies of the original's events take their
            // place below.
            var newUserRotation = AddUserRotation(originalRotation.RegimeReference.Value as RegimeForest, false);
            newUserRotation.RotationEventCollection.Clear();

            var rotationForest = newUserRotation as RotationForest;
            // Direct casts: the original must be a RotationForest, otherwise an
            // InvalidCastException is thrown here.
            rotationForest.SpeciesTYFInputs.G = ((RotationForest)originalRotation).SpeciesTYFInputs.G;
            rotationForest.SpeciesTYFInputs.r = ((RotationForest)originalRotation).SpeciesTYFInputs.r;

            foreach (var originalRotationEvent in originalRotation.RotationEventCollection) {
                var newRotationEvent = CloneRotationEvent(originalRotationEvent);
                newRotationEvent.OffsetSubsequentOnDateChange = originalRotationEvent.OffsetSubsequentOnDateChange;
                newRotationEvent.Offset = originalRotationEvent.Offset;
                newRotationEvent.Year = originalRotationEvent.Year;
                newRotationEvent.Day = originalRotationEvent.Day;

                newUserRotation.RotationEventCollection.Add(newRotationEvent);
            }

            return true;
        }


        /// <summary>
        /// Restores a rotation to its regime's defaults. G and r are copied straight from the
        /// regime's growth properties, without the five-decimal rounding that AddUserRotation
        /// applies, and the events are rebuilt from the default rotation. Returns false, with
        /// nothing changed, when the rotation has no regime value.
        /// </summary>
        public bool ResetUserRotation(Rotation rotation)
        {
            
            if ((rotation.RegimeReference.Value != null)) {
               
                var rotationForest = rotation as RotationForest;
                rotationForest.SpeciesTYFInputs.G = ((RegimeForest)rotation.RegimeReference.Value).TreeGrowthProperties.G;
                rotationForest.SpeciesTYFInputs.r = ((RegimeForest)rotation.RegimeReference.Value).TreeGrowthProperties.r;
            }
            else
                return false;
            // Clearing first is required because BuildRotationEventQueue only appends; without it
            // the default events would be duplicated.
            rotation.RotationEventCollection.Clear();
            BuildRotationEventQueue(rotation, rotation.RegimeReference.Value);
            return true;
        }

        /// <summary>
        /// Maps a regime event to a new rotation event of the matching kind, seeded with the
        /// regime's default: the first entry of a level, intensity, state or stocking group, or a
        /// thin or fire fraction, with 0 when that fraction is empty. Kinds with no setting get an
        /// empty event. Any other type throws ArgumentOutOfRangeException, so every new regime
        /// event type needs its own branch here.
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
                // The first group supplies the default level; an empty group list makes the [0]
                // index throw.
                rotationEvent = new RotationFertilization
                {
                    FertilizationLevel = ((RegimeFertilization) regimeEvent)
                        .FertilizationLevelGroups[0].FertilizationLevel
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
                    WeedControlIntensity = ((RegimeWeedControl) regimeEvent).WeedControlIntensityGroups[0]
                        .WeedControlIntensity
                };
            }
            else if (regimeEvent is RegimeTermiteChange)
            {
                rotationEvent = new RotationTermiteChange
                {
                    TermiteChangeState =
                        ((RegimeTermiteChange) regimeEvent).TermiteChangeStateGroups[0].TermiteChangeState
                };
            }
            else if (regimeEvent is RegimeHarvestingThin)
            {
                var regimeHarvestingThin = regimeEvent as RegimeHarvestingThin;
                rotationEvent = new RotationHarvestingThin
                {
                    PercentBiomassRemoved = regimeHarvestingThin.FullCAMThin.fracAfctThin.HasValue
                        ? regimeHarvestingThin.FullCAMThin.fracAfctThin.Value
                        : 0
                };
            }
            else if (regimeEvent is RegimeCoppiceHarvestingThin)
            {
                var regimeCoppiceHarvestingThin = regimeEvent as RegimeCoppiceHarvestingThin;
                rotationEvent = new RotationCoppiceHarvestingThin
                {
                    PercentBiomassRemoved = regimeCoppiceHarvestingThin.FullCAMThin.fracAfctThin.HasValue
                        ? regimeCoppiceHarvestingThin.FullCAMThin.fracAfctThin.Value
                        : 0
                };
            }
            else if (regimeEvent is RegimeTreeLoss)
            {
                var regimeTreeLoss = regimeEvent as RegimeTreeLoss;
                rotationEvent = new RotationTreeLoss
                {
                    PercentTreesKilled = regimeTreeLoss.FullCAMThin.fracAfctThin.HasValue
                        ? regimeTreeLoss.FullCAMThin.fracAfctThin.Value
                        : 0
                };
            }
            else if (regimeEvent is RegimeForestFire)
            {
                var regimeForestFire = regimeEvent as RegimeForestFire;
                rotationEvent = new RotationForestFire
                {
                    PercentAreaBurnt = regimeForestFire.FullCAMFirF.fracAfctFirF.HasValue
                        ? regimeForestFire.FullCAMFirF.fracAfctFirF.Value
                        : 0
                };
            }
            else if (regimeEvent is RegimeClearingThin)
            {
                rotationEvent = new RotationClearingThin();
            }
            else if (regimeEvent is RegimePestAndDisease)
            {
                var regimePestAndDisease = regimeEvent as RegimePestAndDisease;
                rotationEvent = new RotationPestAndDisease
                {
                    PercentageTreesAffected = regimePestAndDisease.FullCAMThin.fracAfctThin.HasValue
                        ? regimePestAndDisease.FullCAMThin.fracAfctThin.Value
                        : 0
                };
            }
            else if (regimeEvent is RegimeLimbPruning)
            {
                var regimeLimbPruning = regimeEvent as RegimeLimbPruning;
                rotationEvent = new RotationLimbPruning
                {
                    PercentTreesPruned = regimeLimbPruning.FullCAMThin.fracAfctThin.HasValue
                        ? regimeLimbPruning.FullCAMThin.fracAfctThin.Value
                        : 0
                };
            }
            else if (regimeEvent is RegimeTreePlanting)
            {
                rotationEvent = new RotationTreePlanting
                {
                    StockingLevel = ((RegimeTreePlanting) regimeEvent).StockingLevelGroups[0].StockingLevel
                };
            }
            else
                throw new ArgumentOutOfRangeException("regimeEvent", regimeEvent, "Invalid regime event type");

            // The result points back at its regime event by Id, Name and Value.
            rotationEvent.RegimeEventReference = new ObjectReference<RegimeEvent, int>
                                                     {
                                                         Id = regimeEvent.Id, Name = regimeEvent.Name, Value = regimeEvent
                                                     };

            return rotationEvent;
        }

        /// <summary>
        /// Makes an event of the same concrete type, copying only its type-specific value; Offset,
        /// Year, Day and OffsetSubsequentOnDateChange are left for the caller to set, as
        /// BuildRotationEventQueue and CloneUserRotation do. Any unknown type throws
        /// ArgumentOutOfRangeException, so this chain and the one in CreateRotationEvent need
        /// matching branches.
        /// </summary>
        private RotationEvent CloneRotationEvent(RotationEvent originalRotationEvent)
        {
            RotationEvent rotationEvent = null;
            if (originalRotationEvent is RotationChopperRoller)
            {
                rotationEvent = new RotationChopperRoller();
            }
            else if (originalRotationEvent is RotationFertilization)
            {
                rotationEvent = new RotationFertilization
                {
                    FertilizationLevel =
                        ((RotationFertilization) originalRotationEvent).FertilizationLevel
                };
            }
            else if (originalRotationEvent is RotationTreeRegeneration)
            {
                rotationEvent = new RotationTreeRegeneration();
            }
            else if (originalRotationEvent is RotationWeedControl)
            {
                rotationEvent = new RotationWeedControl()
                {
                    WeedControlIntensity =
                        ((RotationWeedControl) originalRotationEvent).WeedControlIntensity
                };
            }
            else if (originalRotationEvent is RotationTermiteChange)
            {
                rotationEvent = new RotationTermiteChange()
                {
                    TermiteChangeState =
                        ((RotationTermiteChange) originalRotationEvent).TermiteChangeState
                };
            }
            else if (originalRotationEvent is RotationHarvestingThin)
            {
                rotationEvent = new RotationHarvestingThin
                {
                    PercentBiomassRemoved =
                        ((RotationHarvestingThin) originalRotationEvent).PercentBiomassRemoved
                };
            }
            else if (originalRotationEvent is RotationCoppiceHarvestingThin)
            {
                rotationEvent = new RotationCoppiceHarvestingThin
                {
                    PercentBiomassRemoved =
                        ((RotationCoppiceHarvestingThin) originalRotationEvent).PercentBiomassRemoved
                };
            }
            else if (originalRotationEvent is RotationTreeLoss)
            {
                rotationEvent = new RotationTreeLoss
                {
                    PercentTreesKilled =
                        ((RotationTreeLoss) originalRotationEvent).PercentTreesKilled
                };
            }
            else if (originalRotationEvent is RotationForestFire)
            {
                rotationEvent = new RotationForestFire
                {
                    PercentAreaBurnt =
                        ((RotationForestFire) originalRotationEvent).PercentAreaBurnt
                };
            }
            else if (originalRotationEvent is RotationClearingThin)
            {
                rotationEvent = new RotationClearingThin();
            }
            else if (originalRotationEvent is RotationPestAndDisease)
            {
                rotationEvent = new RotationPestAndDisease
                {
                    PercentageTreesAffected =
                        ((RotationPestAndDisease) originalRotationEvent).PercentageTreesAffected
                };
            }
            else if (originalRotationEvent is RotationLimbPruning)
            {
                rotationEvent = new RotationLimbPruning
                {
                    PercentTreesPruned =
                        ((RotationLimbPruning) originalRotationEvent).PercentTreesPruned
                };
            }
            else if (originalRotationEvent is RotationTreePlanting)
            {
                rotationEvent = new RotationTreePlanting
                {
                    StockingLevel =
                        ((RotationTreePlanting) originalRotationEvent).StockingLevel
                };
            }
            else
                throw new ArgumentOutOfRangeException("originalRotationEvent", originalRotationEvent,
                    "Invalid regime event type");

            // A new reference object built from the original's Id, Name and Value, so the copy
            // does not share the original's reference instance.
            rotationEvent.RegimeEventReference = new ObjectReference<RegimeEvent, int>
            {
                Id = originalRotationEvent.RegimeEventReference.Id,
                Name = originalRotationEvent.RegimeEventReference.Name,
                Value = originalRotationEvent.RegimeEventReference.Value
            };

            return rotationEvent;
        }

        /// <summary>
        /// Applies a drag of one event from dateOld to dateNew. Only the whole-day difference
        /// counts, and its size is added to offsets in both directions. Moving 5 days later: later
        /// rotations gain 5, and in this rotation the moved event and each following event whose
        /// Offset is at least the moved event's original Offset gain 5. Moving 5 days earlier:
        /// management start and end go back 5, later rotations gain 5 so their calendar dates hold,
        /// and following events gain 5, but the moved event does not.
        /// </summary>
        public void MoveEventWithOffset(Rotation rotation, RotationEvent rotationEvent, DateTime dateNew, DateTime dateOld)
        {
          
            // TimeSpan.Days truncates, so a move of 2 days and 20 hours counts as 2, and anything
            // under a day counts as 0.
            var daysMoved = (dateNew - dateOld).Days;

            if (daysMoved < 0) {
                _brivaraStand.Management.StartDate = _brivaraStand.Management.StartDate.AddDays(daysMoved);
                _brivaraStand.Management.EndDate = _brivaraStand.Management.EndDate.AddDays(daysMoved);
            }
            
            foreach (var userRotation in _brivaraStand.Management.UserRotations.Where(r => r.Offset > rotation.Offset))
            {
                if (daysMoved < 0) {
                    userRotation.Offset += -daysMoved; //Adjust negative difference to be positive/ jumping forward
                }
                else {
                    userRotation.Offset += daysMoved;//Adjust positive difference to be positive/ jumping forward
                }
            }

            // Captured before the loop because the moved event's own Offset can change inside it.
            var eventOffset = rotationEvent.Offset;
            var passedEvent = false;
            // A snapshot in collection order, so offsets can change while iterating; events before
            // the moved one are never touched.
            var rotationEvents = rotation.RotationEventCollection.ToList();
            foreach (var currentEvent in rotationEvents)
            {
                // Compared by reference, so the event passed in must be the instance held in this
                // rotation's collection.
                if (currentEvent == rotationEvent)
                {
                    passedEvent = true;
                    if (daysMoved < 0)
                        continue; //if gone backwards, only move the rotations after the dropped one forward, because that one will be the lowest offset.
                }

                if (passedEvent && currentEvent.Offset >= eventOffset)
                {
                    currentEvent.Offset += daysMoved<0?- daysMoved : daysMoved;
                }
            }
        }



        #endregion

        #region Private Methods

        /// <summary>
        /// Sets only the default coordinates; the other project fields keep whatever the stand
        /// already holds, which is why CreateNewStand copies a fresh stand in first.
        /// </summary>
        private void LoadDefaultData() {
            _brivaraStand.ProjectInformation.Latitude = -25.34356;
            _brivaraStand.ProjectInformation.Longitude = 131.03316;
        }
           
        /// <summary>
        /// Fills the project information with fixed sample values and clears the change flag so
        /// they do not count as an edit.
        /// </summary>
        private void LoadDummyData() {
            _brivaraStand.ProjectInformation.StandName = "Fake Stand";
            _brivaraStand.ProjectInformation.ProjectName = "dummy Project 001";
            _brivaraStand.ProjectInformation.Area = 107.345;
            _brivaraStand.ProjectInformation.Latitude = -40.0;
            _brivaraStand.ProjectInformation.Longitude = 144.0;
            _brivaraStand.ProjectInformation.Notes = "This is test data for a Stand, defined in the stand controller";
            _brivaraStand.HasChanges = false;
        }

        // Build a Tree based on the given generic species
        private Tree BuildTree(Species from)
        {
            // Only a SpecF species can become a Tree; any other species gives null. The tree
            // references the species and takes its carbon, breakdown, resistant and turnover
            // fractions, the same fields ChangeUserEditState restores.
            var specF = from as SpecF;
            if (specF == null)
                return null;
            var newTree = new Tree()
            {
                SpeciesReference = new ObjectReference<Species, string> { Id = from.Id, Name = from.Name, Value = from },
                Name = specF.Name,
                Carbon = new CarbonFractions { Bark = specF.CFracBarkF, Branch = specF.CFracBranF, CoarseRoots = specF.CFracCortF, FineRoots = specF.CFracFirtF, Leaf = specF.CFracLeafF, Stem = specF.CFracStemF },
                ResistantBreakdown = new BreakdownFractions {BarkLitter = specF.bkdnFracRBlitF, Deadwood = specF.bkdnFracRDdwdF, ChoppedWood = specF.bkdnFracRChwdF, LeafLitter = specF.bkdnFracRLlitF, CoarseDeadRoots = specF.bkdnFracRCodrF, FineDeadRoots = specF.bkdnFracRFidrF },
                DecomposableBreakdown = new BreakdownFractions {BarkLitter = specF.bkdnFracDBlitF, Deadwood = specF.bkdnFracDDdwdF, ChoppedWood = specF.bkdnFracDChwdF, LeafLitter = specF.bkdnFracDLlitF, CoarseDeadRoots = specF.bkdnFracDCodrF, FineDeadRoots = specF.bkdnFracDFidrF },
                Resistant = new ResistantFractions{Bark = specF.rFracBarkF, Branch = specF.rFracBranF, CoarseRoots = specF.rFracCortF, FineRoots = specF.rFracFirtF, Leaf = specF.rFracLeafF, Stem = specF.rFracStemF },
                Turnover = new TurnoverFracions { Bark = specF.turnFracBarkF, Branch = specF.turnFracBranF, CoarseRoots = specF.turnFracCortF, FineRoots = specF.turnFracFirtF, Leaf = specF.turnFracLeafF }
            };
            return newTree;
        }

       
        #endregion

        #region BRIVARAStand implementation

        /// <summary>
        /// The setter ignores assigning the instance already held; New and Load copy values into
        /// this instance rather than assigning a new one.
        /// </summary>
        public BRIVARAStand Stand {
            get { return _brivaraStand; }
            private set {
                if (_brivaraStand == value)
                    return;
                _brivaraStand = value;
            }
        }

        /// <summary>
        /// A missing stand counts as changed; CanSave reads this property.
        /// </summary>
        public bool HasChanges {
            get { return Stand == null || Stand.HasChanges; }
        }

        #endregion BRIVARAStand implementation

        #region Commands

        #region CanNew

        public bool CanNew() {
            return true;
        }

        #endregion CanNew

        #region CanSave

        /// <summary>
        /// Needs overall validity, valid management and unsaved changes, so an unchanged stand
        /// cannot be saved again.
        /// </summary>
        public bool CanSave() {
            return _shellViewModel.IsValid &&
                   HasChanges && _shellViewModel.IsValidManagement;
        }

        #endregion CanSave

        #region CanExport
        /// <summary>
        /// Unlike Save, export needs neither unsaved changes nor valid management, only overall
        /// validity and valid project information.
        /// </summary>
        public bool CanExportToFullCAM() {
            return _shellViewModel.IsValid &&
                   _shellViewModel.IsValidProjectInformation;
        }
        #endregion CanExport

        #region CanLoad

        public bool CanLoad() {
            return true;
        }

        #endregion CanLoad

        #region OutputDebugMessages

        public bool CanOutputDebugMessages()
        {
            return true;
        }
        #endregion OutputDebugMessages


        #region NewStand

        /// <summary>
        /// Returns false whenever the user backs out. With unsaved changes, an invalid stand gets a
        /// yes/no question about discarding it. A valid stand gets a three-way question: true saves
        /// first and stops if that save fails or its dialog is cancelled, false discards, and null
        /// cancels.
        /// </summary>
        public bool NewStand() {
            if (!CanNew())
                throw new InvalidOperationException("You must not call NewStand when CanNew returns false.");
            if (_brivaraStand.HasChanges) {
                // Ask the user if they are sure
                // this controller will need to handle all screen changes, but the message service is good
                if (!_shellViewModel.IsValid) {
                    if (!_messageService.ShowYesNoQuestion(Properties.Resources.NewOrLoadWithErrorsQuestion))
                        return false;
                } else {
                    var result = _messageService.ShowQuestion(Properties.Resources.SaveBeforeNewQuestion);

                    if (result == true) {
                        if (!Save())
                            return false;
                    } else if (result == null)
                        return false;
                }
            }
            CreateNewStand();
            return true;
        }

        /// <summary>
        /// Copies a default stand into the existing instance, so views bound to it and the handler
        /// attached in Initialize stay connected, then applies the default location. HasChanges and
        /// FileName are cleared last, so the copy and default assignments leave the stand unchanged
        /// and with no file name.
        /// </summary>
        private void CreateNewStand() {
            var newStand = new BRIVARAStand();
            Stand.CopyValuesFromStand(newStand);

            LoadDefaultData();

            // The shell view is reached through the view model here; when it is not an IShellView,
            // navigation is skipped.
            var shellView = _shellViewModel.View as IShellView;
            if (shellView != null) {
                shellView.StandController = this;
                // Move to the initial panel
                shellView.NavigateTo(ShellTab.ProjectInformation);
            }
            Stand.HasChanges = false;
            Stand.FileName = null;
        }

        #endregion NewStand



        #region User edit state

        public bool UserCanEdit  {
            get { return _userCanEdit; } 
        }

        /// <summary>
        /// Toggles editing. Turning it off restores each listed tree's fractions from its SpecF
        /// species and each forest rotation's G and r from its regime, makes those view models
        /// read-only and hides the Trees tab. Turning it on only makes them editable and shows the
        /// tab, with nothing restored. Only trees and rotations that currently have view models are
        /// affected.
        /// </summary>
        public void ChangeUserEditState()
        {
            if (_userCanEdit)
            {
                var treeListViewModel = (_shellViewModel.TreeListView.GetViewModel() as TreeListViewModel);
                if (treeListViewModel != null)
                    foreach (var treeViewModel in treeListViewModel.TreeViewModels)
                    {
                        var tree = treeViewModel.Tree;
                        // Trees whose species is missing or not a SpecF keep their edited values
                        // but still become read-only.
                        if (tree.SpeciesReference.HasValue)
                        {
                            var specF = tree.SpeciesReference.Value as SpecF;
                            if (specF != null)
                            {
                                tree.Carbon.Bark = specF.CFracBarkF;
                                tree.Carbon.Branch = specF.CFracBranF;
                                tree.Carbon.CoarseRoots = specF.CFracCortF;
                                tree.Carbon.FineRoots = specF.CFracFirtF;
                                tree.Carbon.Leaf = specF.CFracLeafF;
                                tree.Carbon.Stem = specF.CFracStemF;
                                tree.ResistantBreakdown.BarkLitter = specF.bkdnFracRBlitF;
                                tree.ResistantBreakdown.Deadwood = specF.bkdnFracRDdwdF;
                                tree.ResistantBreakdown.ChoppedWood = specF.bkdnFracRChwdF;
                                tree.ResistantBreakdown.LeafLitter = specF.bkdnFracRLlitF;
                                tree.ResistantBreakdown.CoarseDeadRoots = specF.bkdnFracRCodrF;
                                tree.ResistantBreakdown.FineDeadRoots = specF.bkdnFracRFidrF;
                                tree.DecomposableBreakdown.BarkLitter = specF.bkdnFracDBlitF;
                                tree.DecomposableBreakdown.Deadwood = specF.bkdnFracDDdwdF;
                                tree.DecomposableBreakdown.ChoppedWood = specF.bkdnFracDChwdF;
                                tree.DecomposableBreakdown.LeafLitter = specF.bkdnFracDLlitF;
                                tree.DecomposableBreakdown.CoarseDeadRoots = specF.bkdnFracDCodrF;
                                tree.DecomposableBreakdown.FineDeadRoots = specF.bkdnFracDFidrF;
                                tree.Resistant.Bark = specF.rFracBarkF;
                                tree.Resistant.Branch = specF.rFracBranF;
                                tree.Resistant.CoarseRoots = specF.rFracCortF;
                                tree.Resistant.FineRoots = specF.rFracFirtF;
                                tree.Resistant.Leaf = specF.rFracLeafF;
                                tree.Resistant.Stem = specF.rFracStemF;
                                tree.Turnover.Bark = specF.turnFracBarkF;
                                tree.Turnover.Branch = specF.turnFracBranF;
                                tree.Turnover.CoarseRoots = specF.turnFracCortF;
                                tree.Turnover.FineRoots = specF.turnFracFirtF;
                                tree.Turnover.Leaf = specF.turnFracLeafF;
                            }
                        }
                        treeViewModel.IsReadOnly = true;
                    }
                var managementViewModel = (_shellViewModel.ManagementView.GetViewModel() as ManagementViewModel);
                if (managementViewModel != null)
                    foreach (var rotationViewModel in managementViewModel.RotationViewModels) {
                        var rotation = rotationViewModel.Rotation;
                        if (rotation.RegimeReference.HasValue) {
                            {
                                var forestTreeRotation = rotation as RotationForest;
                                if (forestTreeRotation != null) {
                                    forestTreeRotation.SpeciesTYFInputs.G = ((RegimeForest)rotation.RegimeReference.Value).TreeGrowthProperties.G;
                                    forestTreeRotation.SpeciesTYFInputs.r = ((RegimeForest)rotation.RegimeReference.Value).TreeGrowthProperties.r;
                                }
                            }
                        }
                        rotationViewModel.IsReadOnly = true;
                    }
                _shellViewModel.TreesTabVisibility = Visibility.Collapsed;
                _userCanEdit = false;
            }
            else
            {
                var treeListViewModel = (_shellViewModel.TreeListView.GetViewModel() as TreeListViewModel);
                if (treeListViewModel != null)
                    foreach (var treeViewModel in treeListViewModel.TreeViewModels)
                    {
                        treeViewModel.IsReadOnly = false;
                    }
                var managementViewModel = (_shellViewModel.ManagementView.GetViewModel() as ManagementViewModel);
                if (managementViewModel != null)
                    foreach (var rotationViewModel in managementViewModel.RotationViewModels) {
                        rotationViewModel.IsReadOnly = false;
                    }
                _shellViewModel.TreesTabVisibility = Visibility.Visible;
                _userCanEdit = true;
            }
        }

        #endregion

        #region ExportToFullCAM

        /// <summary>
        /// Throws when the application switch disables plot export or the export checks fail.
        /// Otherwise asks for a .plo path, with the stand name as the suggested file name, and
        /// writes the plot data from a newly created SimulationService. Errors are shown to the
        /// user, and the method returns true whether the export succeeded, failed or was cancelled.
        /// </summary>
        public bool ExportToFullCAM()
        {
            if (!BRIVARAApplicationInfo.ExportFullCAMPlot || !CanExportToFullCAM())
            {
                throw new InvalidOperationException("Export not allowed.");
            }

            try {
                FileDialogResult results = _fileDialogService.ShowSaveFileDialog(
                new FileType("FullCAM Plot (.plo)", ".plo"), _brivaraStand.ProjectInformation.StandName);
                if (results.IsValid)
                {
                    // FileMode.Create replaces any existing file at that path.
                    using (var writeTo = new FileStream(results.FileName, FileMode.Create))
                    {
                        using (var output = new BinaryWriter(writeTo))
                        {
                            var convertor = new SimulationService();
                            var plotBlob = convertor.GetSimulationPlotBlob(_brivaraStand);
                            output.Write(plotBlob);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _messageService.ShowError(String.Format(CultureInfo.CurrentCulture, "Error exporting plot {0}", (ex.InnerException ?? ex).Message));
                }
            return true;
        }

        #endregion

        #region Save

        /// <summary>
        /// Always asks for a file name, suggesting the stand name, even when the stand was loaded
        /// from or saved to a file before. Returns true only when a file was written. Validation
        /// errors and other failures are reported with different resource messages, and in both
        /// cases the stand stays marked as changed.
        /// </summary>
        public bool Save()
        {
            var result = false;
            if (!CanSave())
                throw new InvalidOperationException("You must not call Save when CanSave returns false.");
            try
            {
                FileDialogResult results = _fileDialogService.ShowSaveFileDialog(
                    new FileType("Reforestation Modelling Documents", ".rmd"), _brivaraStand.ProjectInformation.StandName);
                if (results.IsValid)
                {
                    // FileMode.Create truncates an existing file, so an earlier, longer document
                    // leaves no trailing bytes behind.
                    using (FileStream writeTo = File.Open(results.FileName, FileMode.Create, FileAccess.Write))
                    {
                        WriteModelDocument(writeTo);
                    }
                    // Reached only after the file is written and closed, so a failure while
                    // writing leaves HasChanges set and FileName as it was.
                    Stand.HasChanges = false;
                    result = true;
                    Stand.FileName = results.FileName;
                }
            }
            catch (System.ComponentModel.DataAnnotations.ValidationException ex)
            {
                _messageService.ShowError(String.Format(CultureInfo.CurrentCulture, Properties.Resources.SaveErrorInvalidEntities, ex.Message));
            }
            catch (Exception ex)
            {
                _messageService.ShowError(String.Format(CultureInfo.CurrentCulture, Properties.Resources.SaveErrorInvalidFields, (ex.InnerException ?? ex).Message));
            }
            return result;
        }
        #endregion

        #region Load

        /// <summary>
        /// Uses the same unsaved-changes prompts as NewStand, including saving first, then asks for
        /// an .rmd file. Returns false if the user cancels at any step or the file cannot be read.
        /// </summary>
        public bool Load() {
            var result = false;
            if (!CanLoad())
                throw new InvalidOperationException("You must not call Load when CanLoad returns false.");
            if (_brivaraStand.HasChanges)
            {
                if (!_shellViewModel.IsValid)
                {
                    if (!_messageService.ShowYesNoQuestion(Properties.Resources.NewOrLoadWithErrorsQuestion))
                        return false;
                }
                else { 
                    var messageResult = _messageService.ShowQuestion(Properties.Resources.SaveBeforeLoadQuestion);

                    if (messageResult == true) {
                        if (!Save())
                            return false;
                    } else if (messageResult == null)
                        return false;
                }
            }
            var fileResult = _fileDialogService.ShowOpenFileDialog(new FileType("Reforestation Modelling Documents", ".rmd"));
            if (fileResult.IsValid)
                result = LoadFromFile(fileResult.FileName);
            return result;
        }

        /// <summary>
        /// Reads a document and, on success, copies it into the existing stand, clears the change
        /// flag, returns to the first tab and records the file name. A null read, as after an
        /// encryption mismatch, returns false and leaves the stand untouched. Validation, XML,
        /// InvalidOperation (XmlSerializer wraps parse errors in it) and cryptographic failures are
        /// reported and return false; other exceptions, such as file access errors, reach the
        /// caller.
        /// </summary>
        public bool LoadFromFile(string fileName) {
            try {
                using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read)) {
                    var newStand = ReadModelDocument(stream);
                    if (newStand == null)
                        return false;
                    Stand.CopyValuesFromStand(newStand);
                    Stand.HasChanges = false;
                    
                    var shellView = _shellViewModel.View as IShellView;
                    if (shellView != null)
                        shellView.NavigateTo(ShellTab.ProjectInformation);
                    Stand.FileName = fileName;
                    return true;
                }
            } catch (System.ComponentModel.DataAnnotations.ValidationException ex) {
                _messageService.ShowError(String.Format(CultureInfo.CurrentCulture, "Load Error {0}", ex.Message));
                return false;
            } catch (Exception ex) when (ex is XmlException || ex is InvalidOperationException || ex is CryptographicException) {
                _messageService.ShowError(String.Format(CultureInfo.CurrentCulture, "Load Error {0}", (ex.InnerException ?? ex).Message));
                return false;
            }
        }

        /// <summary>
        /// Writes the header elements Version, SaveDate, ServerVersion, CatalogHash and Encrypted
        /// in this fixed order, then the stand. ReadModelDocument reads them back by position, so
        /// the two methods must change together. SaveDate holds the local time of writing.
        /// Disposing the writer flushes its output; CloseOutput is not set, so the caller's stream
        /// stays open for its own using block.
        /// </summary>
        private void WriteModelDocument(Stream stream)
        {
            var xmlWriter = XmlWriter.Create(stream, new XmlWriterSettings() { Indent = true, NamespaceHandling = NamespaceHandling.OmitDuplicates });
            try
            {
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement("ReforestationModelDocument");
                // Declares the xsd and xsi prefixes on the root; with OmitDuplicates, the same
                // declarations are not repeated on the serialized stand inside.
                xmlWriter.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                xmlWriter.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                xmlWriter.WriteStartElement("Version");
                xmlWriter.WriteValue(BRIVARAApplicationInfo.Version.ToString());
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("SaveDate");
                xmlWriter.WriteValue(DateTime.Now);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("ServerVersion");
                xmlWriter.WriteValue(BRIVARAApplicationInfo.ServerVersion.ToString());
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("CatalogHash");
                xmlWriter.WriteValue(BRIVARAApplicationInfo.CatalogHash);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Encrypted");
                xmlWriter.WriteValue(BRIVARAApplicationInfo.EncryptFileContents);
                xmlWriter.WriteEndElement();
                SerializeBRIVARAStand(xmlWriter, _brivaraStand);
                xmlWriter.WriteEndDocument();
            }
            finally
            {
                if (xmlWriter != null)
                    xmlWriter.Dispose();
            }
        }

        /// <summary>
        /// Reads the header strictly in write order; a different element name or order makes the
        /// reader throw an XmlException. Every header value is read and discarded except Encrypted,
        /// which must equal the application's current setting. On a mismatch the user is told and
        /// null is returned: a file written with encryption on cannot be opened while the switch is
        /// off, and the reverse.
        /// </summary>
        private BRIVARAStand ReadModelDocument(FileStream fileStream)
        {
            BRIVARAStand newStand = null;
            using (var reader = XmlReader.Create(fileStream))
            {
                reader.ReadStartElement("ReforestationModelDocument");
                reader.ReadStartElement("Version");
                reader.ReadString();
                reader.ReadEndElement();
                reader.ReadStartElement("SaveDate");
                reader.ReadContentAsDateTime();
                reader.ReadEndElement();
                reader.ReadStartElement("ServerVersion");
                reader.ReadString();
                reader.ReadEndElement();
                reader.ReadStartElement("CatalogHash");
                reader.ReadString(); 
                reader.ReadEndElement();
                reader.ReadStartElement("Encrypted");
                // WriteValue wrote the flag as boolean text, which this parses back into a bool.
                var encrypted = reader.ReadContentAsBoolean();
                if (BRIVARAApplicationInfo.EncryptFileContents != encrypted)
                {
                  _messageService.ShowError(String.Format("Can not open {0} files", (encrypted ? "encrypted" : "unencrypted")));
                  return null;
                }
                reader.ReadEndElement();
                newStand = DeserializeBRIVARAStand(reader);
                // Consumes the root element's end tag once the stand has been read.
                reader.ReadEndElement();
            }
            return newStand;
        }

        /// <summary>
        /// With encryption on, the stand's XML is encrypted and written as base64 inside a
        /// BRIVARAStand element; otherwise XmlSerializer writes the stand straight into the
        /// document. The encrypted branch serializes the controller's own stand, which is the same
        /// object WriteModelDocument passes in.
        /// </summary>
        private void SerializeBRIVARAStand(XmlWriter xmlWriter, BRIVARAStand brivaraStand) {
            if (BRIVARAApplicationInfo.EncryptFileContents) {
                xmlWriter.WriteStartElement("BRIVARAStand");
                byte[] buffer = WriteStandEncrypted(_brivaraStand);
                xmlWriter.WriteBase64(buffer, 0, buffer.Length);
                xmlWriter.WriteEndElement();
                return;
            }
            var serializer = new XmlSerializer(typeof(BRIVARAStand));
            serializer.Serialize(xmlWriter, brivaraStand);
        }

        /// <summary>
        /// Mirrors SerializeBRIVARAStand and picks its branch by the same switch, so reading
        /// expects the format of the current setting. The base64 content is decoded into memory in
        /// chunks of up to 1000 bytes; ReadContentAsBase64 returns 0 at the end tag, which ends the
        /// loop.
        /// </summary>
        private BRIVARAStand DeserializeBRIVARAStand(XmlReader xmlReader) {
            if (BRIVARAApplicationInfo.EncryptFileContents) {
                BRIVARAStand stand;
                using (var stream = new MemoryStream()) {
                    xmlReader.ReadStartElement("BRIVARAStand");
                    var count = 0;
                    var buffer = new byte[1000];
                    while ((count = xmlReader.ReadContentAsBase64(buffer, 0, buffer.Length)) > 0) {
                        stream.Write(buffer, 0, count);
                    }
                    // Rewinds the stream, because writing left its position at the end and
                    // decryption must start from the first byte.
                    stream.Position = 0;
                    stand = ReadStandEncrypted(stream);
                }
                xmlReader.ReadEndElement();
                return stand;
            }
            var serializer = new XmlSerializer(typeof (BRIVARAStand));
            return serializer.Deserialize(xmlReader) as BRIVARAStand;
        }

        /// <summary>
        /// Serializes the stand as text through an AES encryptor into memory. Leaving the using
        /// blocks disposes the writer and then the CryptoStream, which writes the final padded
        /// block; ToArray runs after that and still returns the bytes although the CryptoStream has
        /// closed the MemoryStream. If Aes.Create gives null, an empty array is returned and the
        /// element holds no content.
        /// </summary>
        private byte[] WriteStandEncrypted(BRIVARAStand brivaraStand) {

            using (var stream = new MemoryStream()) {
                using (var aes = Aes.Create()) {
                    if (aes != null) {
                        using (var cryptoStream = new CryptoStream(stream, aes.CreateEncryptor(Key, InitializationVector), CryptoStreamMode.Write)) {
                            using (var writer = new StreamWriter(cryptoStream)) {
                                var serializer = new XmlSerializer(typeof(BRIVARAStand));
                                serializer.Serialize(writer, brivaraStand);
                            }
                        }
                    }
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Decrypts with the same key and IV and deserializes the XML. A wrong key or damaged
        /// ciphertext surfaces as a CryptographicException, typically from padding, which
        /// LoadFromFile reports. Returns null when no AES implementation is available.
        /// </summary>
        private BRIVARAStand ReadStandEncrypted(Stream stream) {

            if (stream == null) {
                throw new ArgumentNullException("stream");
            }
            using (var aes = Aes.Create()) {
                if (aes != null) {
                    using (var cryptoStream = new CryptoStream(stream, aes.CreateDecryptor(Key, InitializationVector), CryptoStreamMode.Read)) {
                        using (var reader = new StreamReader(cryptoStream)) {
                            var serializer = new XmlSerializer(typeof(BRIVARAStand));
                            return serializer.Deserialize(reader) as BRIVARAStand;
                        }
                    }
                }
            }
            return null;
        }
        #endregion

        #region OutputDebugMessages

        /// <summary>
        /// Walks every rotation and event, computing calendar dates to inspect under a debugger;
        /// nothing is written out and the result is always true. An event's date is the management
        /// start plus the rotation offset plus the event offset, so offsets 3651 and 740 give start
        /// plus 4391 days.
        /// </summary>
        public bool OutputDebugMessages()
        {

            //Code for stepping through rotations and events when debugging:
            foreach (var rotation in _brivaraStand.Management.UserRotations)
            {
                var rotationStart = _brivaraStand.Management.StartDate.AddDays(rotation.Offset);

                foreach (var rotationevent in rotation.RotationEventCollection)
                {
                    var eventDate = _brivaraStand.Management.StartDate.AddDays(rotation.Offset + rotationevent.Offset);
                    //event to step through go here and check debug details
                }
            }
           return true;
        }

        #endregion


        #region Navigation

        /// <summary>
        /// Tabs unlock in sequence: project information is always reachable, management needs valid
        /// project information, trees need valid management, and results need
        /// IsValidProjectManagementTrees. Any other object, including null, is refused.
        /// </summary>
        public bool CanNavigateTo(object view) {
            Trace.TraceInformation("CanNavigateTo");
            if (view is IProjectInformationView) {
                return true;
            }
            if (view is IManagementView) {
                if (_shellViewModel.IsValidProjectInformation)
                    return true;
            }
            if (view is ITreeListView) {
                if (_shellViewModel.IsValidManagement) //if other tabs are valid
                    return true;
            }
            if (view is IResultsView) {
                if (_shellViewModel.IsValidProjectManagementTrees) //if other tabs are valid
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Switches the shell tab for the given view and throws if CanNavigateTo refuses it.
        /// Choosing results also marks the shell busy and starts an asynchronous simulation, and
        /// the results tab is shown even if starting it threw. SimulateStandCompletedHandler clears
        /// the busy flag when the simulation reports back.
        /// </summary>
        public void NavigateTo(object view) {
            Trace.TraceInformation("NavigateTo");
            if (!CanNavigateTo(view))
                throw new InvalidOperationException("You must not simulate Save when CanNavigateTo returns false.");
            var shellView = _shellViewModel.View as IShellView;

            if (shellView != null) {
                if (view is IProjectInformationView) {
                    shellView.NavigateTo(ShellTab.ProjectInformation);
                } else if (view is IManagementView) {
                    shellView.NavigateTo(ShellTab.Management);
                } else if (view is ITreeListView) {
                    shellView.NavigateTo(ShellTab.Trees);
                } else if (view is IResultsView) {
                    try {
                        // Busy text and flag are set before the call, so the shell already shows
                        // progress when the simulation starts.
                        _shellViewModel.BusyText = "Simulating...";
                        _shellViewModel.IsBusy = true;

                        // SimulateStandAsynch
                        _simulationService.SimulateStandAsync(Stand);
                    } catch (Exception ex) {
                        _messageService.ShowError(String.Format(CultureInfo.CurrentCulture, Properties.Resources.SaveErrorInvalidFields, (ex.InnerException ?? ex).Message));
                    }

                    shellView.NavigateTo(ShellTab.Results);
                }
            }
        }

        #endregion Navigation

        #region BRIVARAStand Resources

        /// <summary>
        /// Runs on the dispatcher through the subscription made in the constructor. Clears the busy
        /// flag first, then reports either the simulation's error or a missing result; a successful
        /// result needs no further action here.
        /// </summary>
        private void SimulateStandCompletedHandler(SimulateStandCompletedEventArgs simulateStandCompletedEventArgs) {
            _shellViewModel.IsBusy = false;
            if (simulateStandCompletedEventArgs.Error != null) {
                _messageService.ShowError(simulateStandCompletedEventArgs.Error.Message);
            } else {
                if (simulateStandCompletedEventArgs.Result == null) {
                    _messageService.ShowError("Document failed to simulate");
                    return;
                }
            }
        }

        #endregion;
        #endregion
    }
}
