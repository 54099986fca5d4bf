/*
 * Exercises the application layer's view models, controllers and simulation service without
 * opening any window. One do-nothing view class serves every view interface the view models are
 * built on, and a small stand controller gives the rotation controller a stand and a view model
 * list. The rotation and event tests start from the same three-rotation layout, whose day numbers
 * fix the date ranges that the event view model must allow. Tests that need exported parts build a
 * composition container from a type catalog, so only the listed types can be composed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.DataAnnotations;
using System.NCAS.Applications;
using System.Text;
using System.Threading.Tasks;
using BRIVARA.Applications.Controllers;
using BRIVARA.Applications.Services;
using BRIVARA.Applications.ViewModels;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;
using Xunit;

namespace BRIVARA.Tests
{
    public class ApplicationsTests
    {
        /// <summary>
        /// Exported as the limb pruning event view and the about view with a non-shared policy, so
        /// the container makes a new instance for each import. ShowDialog answers true, as if the
        /// user had confirmed.
        /// </summary>
        [Export(typeof(IRotationEventLimbPruningView)), Export(typeof(IAboutView)), PartCreationPolicy(CreationPolicy.NonShared)]
        private sealed class View : IRotationEventLimbPruningView, ITreeView, ITreePropertiesGeneralView, ITreePropertiesDebrisView, ITreeListView,
            IRotationView, IRotationPropertiesView, IRotationEventListView, IAboutView
        {
            public object DataContext { get; set; }
            public void FocusFirstControl() { }
            public bool? ShowDialog(object owner) { return true; }
            public void Close() { }
        }

        // The stand controller and the shell view model hold WPF types, which do not load under Mono; the rotation
        // controller reaches the stand only through this interface.
        private sealed class StandController : IStandController
        {
            public BRIVARAStand Stand { get; } = new BRIVARAStand();
            public ObservableCollection<ViewModel> ViewModelList { get; } = new ObservableCollection<ViewModel>();
            /// <summary>
            /// Forwards to the stand, so the controller and the stand always agree about unsaved
            /// changes.
            /// </summary>
            public bool HasChanges { get { return Stand.HasChanges; } }
            public bool UserCanEdit { get { return true; } }
            /// <summary>
            /// Members that these tests do not reach throw NotSupportedException, so an unexpected
            /// call fails the test instead of passing quietly.
            /// </summary>
            public void Initialize() { throw new NotSupportedException(); }
            public bool HasUserStandData() { throw new NotSupportedException(); }
            public void ClearUserDataFromStand() { throw new NotSupportedException(); }
            public Rotation AddUserRotation(RegimeForest regime, bool BuildEventQueue) { throw new NotSupportedException(); }
            public bool DeleteLastUserRotation() { throw new NotSupportedException(); }
            public bool DeleteUserRotation(Rotation rotation) { throw new NotSupportedException(); }
            public bool CloneUserRotation(Rotation rotation) { throw new NotSupportedException(); }
            public bool ResetUserRotation(Rotation rotation) { throw new NotSupportedException(); }
            public void MoveEventWithOffset(Rotation rotation, RotationEvent rotationEvent, DateTime DateNew, DateTime DateOld) { throw new NotSupportedException(); }
            public bool Save() { throw new NotSupportedException(); }
            public bool Load() { throw new NotSupportedException(); }
            public bool LoadFromFile(string fileName) { throw new NotSupportedException(); }
            public void Shutdown() { }
            public void ChangeUserEditState() { throw new NotSupportedException(); }
        }

        // Three rotations laid out as ManagementController lays them: each starts the day after the
        // previous one's last event.
        private static Management ThreeRotations()
        {
            var management = new Management();
            // Offsets are days from the management start date: the rotations start at days 0, 366
            // and 731, and each rotation's single event sits 365 days into it, at days 365, 731
            // and 1096.
            foreach (var offset in new[] { 0, 366, 731 })
            {
                var rotation = new RotationForest { Offset = offset };
                rotation.RotationEventCollection.Add(new RotationLimbPruning { Offset = 365 });
                management.UserRotations.Add(rotation);
            }
            return management;
        }

        /// <summary>
        /// Gives the tree all five fraction objects, leaving none null for the tree view models
        /// built on it.
        /// </summary>
        private static Tree NewTree()
        {
            return new Tree
            {
                Carbon = new CarbonFractions(), Turnover = new TurnoverFracions(), Resistant = new ResistantFractions(),
                DecomposableBreakdown = new BreakdownFractions(), ResistantBreakdown = new BreakdownFractions()
            };
        }

        /// <summary>
        /// Races the completion event against a one-minute delay. Assert.Same on Task.WhenAny fails
        /// the test on a timeout instead of letting it hang. TrySetResult keeps a second raise from
        /// throwing. The service must also report itself idle once the event has been raised.
        /// </summary>
        [Fact]
        public async Task SimulatingAStandInTheBackgroundRaisesCompletedWithItsResults()
        {
            var service = new SimulationService();
            var completed = new TaskCompletionSource<SimulateStandCompletedEventArgs>();
            service.SimulateStandCompleted += (sender, e) => completed.TrySetResult(e);

            service.SimulateStandAsync(SampleStand.Build());

            Assert.Same(completed.Task, await Task.WhenAny(completed.Task, Task.Delay(TimeSpan.FromMinutes(1))));
            var args = await completed.Task;
            Assert.Null(args.Error);
            Assert.Equal("North Block", args.Result.Title);
            Assert.False(service.IsBusy);
        }

        /// <summary>
        /// The plot bytes are read as UTF-8 text, and the stand's name must appear in them.
        /// </summary>
        [Fact]
        public void ThePlotToExportHoldsTheStand()
        {
            var plot = Encoding.UTF8.GetString(new SimulationService().GetSimulationPlotBlob(SampleStand.Build()));

            Assert.Contains("North Block", plot);
        }

        /// <summary>
        /// Rotation 1 covers days 366 to 730, because rotation 2 starts on day 731. Setting day 730
        /// stores offset 730 - 366 = 364, relative to the rotation. Day 731 (the next rotation) and
        /// day 365 (the previous one) must both be refused with a ValidationException.
        /// </summary>
        [Fact]
        public void AnEventOfAMiddleRotationMayBeDatedFromItsStartToTheDayBeforeTheNextRotation()
        {
            var management = ThreeRotations();
            var rotationEvent = management.UserRotations[1].RotationEventCollection[0];
            var viewModel = new RotationEventDefaultViewModel(new View(), management, management.UserRotations[1], rotationEvent);
            var start = management.StartDate;

            Assert.Equal(start.AddDays(366), viewModel.MinDate);
            Assert.Equal(start.AddDays(730), viewModel.MaxDate);
            viewModel.EventDate = start.AddDays(730);
            Assert.Equal(364, rotationEvent.Offset);
            Assert.Throws<ValidationException>(() => viewModel.EventDate = start.AddDays(731));
            Assert.Throws<ValidationException>(() => viewModel.EventDate = start.AddDays(365));
        }

        /// <summary>
        /// With OffsetSubsequentOnDateChange set, the upper bound becomes the rotation start plus
        /// 100 years. A new date is not written to the event: the offset stays 365, and the
        /// listener receives the old date (366 + 365 = day 731) and the new one (day 800).
        /// </summary>
        [Fact]
        public void InOffsetModeAnEventDateIsHandedToTheListenerAndMayPassTheNextRotation()
        {
            var management = ThreeRotations();
            var rotationEvent = management.UserRotations[1].RotationEventCollection[0];
            var viewModel = new RotationEventDefaultViewModel(new View(), management, management.UserRotations[1], rotationEvent) { OffsetSubsequentOnDateChange = true };
            RotationEventDateChangedEventArgs moved = null;
            viewModel.RotationEventDateChanged += (sender, e) => moved = e;
            var start = management.StartDate;

            Assert.Equal(start.AddDays(366).AddYears(100), viewModel.MaxDate);
            viewModel.EventDate = start.AddDays(800);

            Assert.Equal(365, rotationEvent.Offset);
            Assert.Equal(start.AddDays(731), moved.DateOld);
            Assert.Equal(start.AddDays(800), moved.DateNew);
        }

        /// <summary>
        /// One change to the pruning percentage must give exactly one EventIntensity notification.
        /// After Detach, neither the percentage nor the offset raises anything, yet EventIntensity
        /// still reads the event's current value: 0.5, shown as 50.00%.
        /// </summary>
        [Fact]
        public void AnEventViewModelFollowsItsEventUntilDetached()
        {
            var management = ThreeRotations();
            var pruning = (RotationLimbPruning)management.UserRotations[0].RotationEventCollection[0];
            var viewModel = new RotationEventLimbPruningViewModel(new View(), management, management.UserRotations[0], pruning);
            var changes = new List<string>();
            viewModel.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);

            pruning.PercentTreesPruned = 0.25;
            viewModel.Detach();
            pruning.PercentTreesPruned = 0.5;
            pruning.Offset = 10;

            Assert.Equal(new[] { "EventIntensity" }, changes);
            Assert.Equal("Percentage Trees Pruned: 50.00%", viewModel.EventIntensity);
        }

        /// <summary>
        /// IsReadOnly set on the tree view model must reach both property view models. The debris
        /// view model's validity must flow through the tree view model up to the list.
        /// </summary>
        [Fact]
        public void ATreeViewModelPassesTheEditStateDownAndItsValidityUpToTheTreeList()
        {
            var tree = NewTree();
            var general = new TreePropertiesGeneralViewModel(new View(), tree);
            var debris = new TreePropertiesDebrisViewModel(new View(), tree);
            var treeList = new TreeListViewModel(new View(), new[] { tree });
            treeList.TreeViewModels.Add(new TreeViewModel(new View(), tree, general, debris) { IsReadOnly = true });

            Assert.True(general.IsReadOnly && debris.IsReadOnly);
            Assert.Same(tree, treeList.SelectedTree);
            debris.IsValid = false;
            Assert.False(treeList.IsValid);
            debris.IsValid = true;
            Assert.True(treeList.IsValid);
        }

        /// <summary>
        /// The list is valid only while every tree view model in it is valid, so removing the
        /// invalid one restores validity. After Clear, the empty list counts as valid and no tree
        /// stays selected.
        /// </summary>
        [Fact]
        public void TheTreeListFollowsTheValidityOfTheTreesInItAndForgetsTheSelectionWhenCleared()
        {
            Func<bool, TreeViewModel> treeViewModel = isValid =>
            {
                var tree = NewTree();
                return new TreeViewModel(new View(), tree, new TreePropertiesGeneralViewModel(new View(), tree), new TreePropertiesDebrisViewModel(new View(), tree) { IsValid = isValid });
            };
            var treeList = new TreeListViewModel(new View(), new Tree[0]);

            treeList.TreeViewModels.Add(treeViewModel(true));
            treeList.TreeViewModels.Add(treeViewModel(false));
            Assert.False(treeList.IsValid);
            // Index 1 holds the invalid tree.
            treeList.TreeViewModels.RemoveAt(1);
            Assert.True(treeList.IsValid);
            treeList.TreeViewModels.Add(treeViewModel(false));
            treeList.TreeViewModels.Clear();
            Assert.True(treeList.IsValid);
            Assert.Null(treeList.SelectedTree);
        }

        /// <summary>
        /// The rotation starts invalid through its properties view model. After a replacement is
        /// assigned, the rotation must follow the replacement's changes: toggling it to false and
        /// back to true leaves the rotation valid, even though the first properties view model is
        /// still invalid.
        /// </summary>
        [Fact]
        public void ARotationIsValidOnlyWhileItsCurrentPropertiesAndEventsAre()
        {
            var management = new Management();
            var rotation = new RotationForest { SpeciesTYFInputs = new TreeYieldFormula { G = 10, r = 1 } };
            var properties = new RotationPropertiesViewModel(new View(), rotation, management) { IsValid = false };
            var viewModel = new RotationViewModel(new View(), rotation, management, properties, new RotationEventListViewModel(new View(), rotation, management));

            Assert.False(viewModel.IsValid);
            var replacement = new RotationPropertiesViewModel(new View(), rotation, management);
            viewModel.RotationPropertiesViewModel = replacement;
            replacement.IsValid = false;
            replacement.IsValid = true;
            Assert.True(viewModel.IsValid);
        }

        [Fact]
        public void ClearingARotationsEventsDropsTheirViewModelsFromTheStand()
        {
            // The catalog holds only View, which is exported as the limb pruning event view.
            // Adding one event must put one view model into the stand controller's list, and
            // clearing the collection must remove it from that list and from the event list view
            // model.
            var container = new CompositionContainer(new TypeCatalog(typeof(View)));
            var standController = new StandController();
            var management = standController.Stand.Management;
            var rotation = new RotationForest { SpeciesTYFInputs = new TreeYieldFormula { G = 10, r = 1 } };
            var properties = new RotationPropertiesViewModel(new View(), rotation, management);
            var events = new RotationEventListViewModel(new View(), rotation, management);
            new RotationController(container, standController, new ManagementController(container, standController, null), management, rotation,
                                   new RotationViewModel(new View(), rotation, management, properties, events), properties, events);

            rotation.RotationEventCollection.Add(new RotationLimbPruning { Offset = 10 });
            Assert.Single(standController.ViewModelList);
            rotation.RotationEventCollection.Clear();

            Assert.Empty(standController.ViewModelList);
            Assert.Empty(events.RotationEventViewModels);
        }

        [Fact]
        public void TheAboutViewModelComesFromTheContainerWithItsView()
        {
            // The container builds AboutViewModel with a View from the catalog. The ViewModel
            // constructor sets itself as that view's DataContext, which is what the assertion
            // reads.
            var container = new CompositionContainer(new TypeCatalog(typeof(AboutViewModel), typeof(View)));

            Assert.IsType<AboutViewModel>(((IView)container.GetExportedValue<AboutViewModel>().View).DataContext);
        }
    }
}
