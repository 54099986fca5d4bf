using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Threading.Tasks;
using BRIVARA.Applications.Services;
using BRIVARA.Applications.ViewModels;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;
using Xunit;

namespace BRIVARA.Tests
{
    public class ApplicationsTests
    {
        private sealed class View : IRotationEventDefaultView, ITreeView, ITreePropertiesGeneralView, ITreePropertiesDebrisView, ITreeListView
        {
            public object DataContext { get; set; }
            public void FocusFirstControl() { }
        }

        // Three rotations laid out as ManagementController lays them: each starts the day after the
        // previous one's last event.
        private static Management ThreeRotations()
        {
            var management = new Management();
            foreach (var offset in new[] { 0, 366, 731 })
            {
                var rotation = new RotationForest { Offset = offset };
                rotation.RotationEventCollection.Add(new RotationLimbPruning { Offset = 365 });
                management.UserRotations.Add(rotation);
            }
            return management;
        }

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

        [Fact]
        public void ThePlotToExportHoldsTheStand()
        {
            var plot = Encoding.UTF8.GetString(new SimulationService().GetSimulationPlotBlob(SampleStand.Build()));

            Assert.Contains("North Block", plot);
        }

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

        [Fact]
        public void ATreeViewModelPassesTheEditStateDownAndItsValidityUpToTheTreeList()
        {
            var tree = new Tree
            {
                Carbon = new CarbonFractions(), Turnover = new TurnoverFracions(), Resistant = new ResistantFractions(),
                DecomposableBreakdown = new BreakdownFractions(), ResistantBreakdown = new BreakdownFractions()
            };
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
    }
}
