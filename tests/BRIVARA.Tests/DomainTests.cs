/*
 * Checks the domain model on its own, with no view model involved. Most tests build objects in
 * memory and assert on their properties. The round-trip test goes through XmlSerializer and
 * CopyValuesFromStand, so it also checks that the references between species, trees, regimes,
 * rotations and events point at the loaded stand's own objects afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using BRIVARA.Domain;
using Xunit;

namespace BRIVARA.Tests
{
    public class DomainTests
    {
        /// <summary>
        /// A new stand's management starts today and ends 100 years later, with nothing unsaved.
        /// </summary>
        [Fact]
        public void NewStandStartsTodayAndEndsAfterTheDefaultOffset()
        {
            var stand = new BRIVARAStand();

            Assert.Equal(DateTime.Today, stand.Management.StartDate);
            Assert.Equal(DateTime.Today.AddYears(100), stand.Management.EndDate);
            Assert.False(stand.HasChanges);
        }

        /// <summary>
        /// Events are added thin first (offset 3650) and planting second (offset 0); the loaded
        /// collection must list planting first.
        /// </summary>
        [Fact]
        public void SavedStandReadsBackAndCopiesIntoAFreshStand()
        {
            var species = new SpecF { Id = "SP1", Name = "Blue gum" };
            var planting = new RegimeTreePlanting { Id = 1, Name = "Planting" };
            var thinning = new RegimeHarvestingThin { Id = 2, Name = "Thinning", FullCAMThin = new Thin() };
            var regime = new RegimeForest
            {
                RegimeID = 7, Name = "Pulp",
                SpeciesReference = new ObjectReference<Species, string> { Id = "SP1", Name = "Blue gum", Value = species },
                AvaliableEvents = new List<RegimeEvent> { planting, thinning },
                DefaultRotation = new List<RotationEvent>()
            };
            var stand = new BRIVARAStand();
            stand.ProjectInformation.ProjectName = "Project";
            stand.ProjectInformation.StandName = "North Block";
            stand.SpeciesList.Add(species);
            stand.RegimesList.Add(regime);
            stand.Trees.Add(new Tree { Name = "Blue gum", SpeciesReference = new ObjectReference<Species, string> { Id = "SP1", Name = "Blue gum", Value = species } });
            var rotation = new RotationForest
            {
                RegimeReference = new ObjectReference<Regime, int> { Id = 7, Name = "Pulp", Value = regime },
                UserSpeciesReference = new ObjectReference<Tree, string> { Id = "SP1", Name = "Blue gum", Value = stand.Trees[0] },
                SpeciesTYFInputs = new TreeYieldFormula { G = 10, r = 1 }
            };
            stand.Management.UserRotations.Add(rotation);
            rotation.RotationEventCollection.Add(new RotationHarvestingThin { Offset = 3650, Year = 10, PercentBiomassRemoved = 0.3, RegimeEventReference = new ObjectReference<RegimeEvent, int> { Id = 2, Name = "Thinning", Value = thinning } });
            rotation.RotationEventCollection.Add(new RotationTreePlanting { Offset = 0, RegimeEventReference = new ObjectReference<RegimeEvent, int> { Id = 1, Name = "Planting", Value = planting } });

            var serializer = new XmlSerializer(typeof(BRIVARAStand));
            var writer = new StringWriter();
            serializer.Serialize(writer, stand);
            var read = (BRIVARAStand)serializer.Deserialize(new StringReader(writer.ToString()));
            var loaded = new BRIVARAStand();
            // CopyValuesFromStand moves the deserialized values into a fresh stand. The Same
            // checks require each reference to resolve to objects in that fresh stand's lists, not
            // to the deserialized copies.
            loaded.CopyValuesFromStand(read);

            Assert.Equal("North Block", loaded.ProjectInformation.StandName);
            Assert.Equal(stand.Management.EndDate, loaded.Management.EndDate);
            var loadedRotation = Assert.IsType<RotationForest>(Assert.Single(loaded.Management.UserRotations));
            Assert.Same(loaded.RegimesList[0], loadedRotation.RegimeReference.Value);
            Assert.Same(loaded.Trees[0], loadedRotation.UserSpeciesReference.Value);
            Assert.Same(loaded.SpeciesList[0], loaded.Trees[0].SpeciesReference.Value);
            Assert.Equal(new[] { "Planting", "Thinning" }, loadedRotation.RotationEventCollection.Select(e => e.RegimeEventReference.Value.Name));
            Assert.Equal(0.3, ((RotationHarvestingThin)loadedRotation.RotationEventCollection[1]).PercentBiomassRemoved);
        }

        /// <summary>
        /// -50 lies outside the allowed -44 to -9, and the empty names fail their required rules.
        /// Error joins the messages of every failed rule, so it contains the project name message.
        /// </summary>
        [Fact]
        public void ValidationGivesTheResourceMessages()
        {
            IDataErrorInfo info = new ProjectInformation { Latitude = -50 };

            Assert.Equal("A Stand Name is required.", info["StandName"]);
            Assert.Equal("A latitude value must range between -44 and -9 (Step width 0.01)", info["Latitude"]);
            Assert.Contains("A Project Name is required.", info.Error);
        }

        /// <summary>
        /// HasChanges is cleared first, so the title starts without the mark. The end date change
        /// must add the asterisk, and clearing HasChanges must remove it again; Distinct collapses
        /// repeated StandTitle notifications.
        /// </summary>
        [Fact]
        public void TheStandTitleShowsAnAsteriskWhileThereAreUnsavedChanges()
        {
            var stand = new BRIVARAStand();
            stand.ProjectInformation.StandName = "North Block";
            stand.HasChanges = false;
            var titles = new List<string>();
            stand.PropertyChanged += (sender, e) => { if (e.PropertyName == "StandTitle") titles.Add(stand.StandTitle); };

            stand.Management.EndDate = stand.Management.EndDate.AddYears(1);
            stand.HasChanges = false;

            Assert.Equal(new[] { "North Block*", "North Block" }, titles.Distinct());
        }

        /// <summary>
        /// Neither tree has a species reference, so they compare equal and the set keeps one. Trees
        /// with species compare by Id, and a string is not equal to a tree.
        /// </summary>
        [Fact]
        public void TreesAreEqualWhenTheirSpeciesIdsAre()
        {
            var speciesless = new HashSet<Tree> { new Tree { Name = "A" }, new Tree { Name = "B" } };

            Assert.Single(speciesless);
            Assert.False(new Tree().Equals("Blue gum"));
            Assert.True(new Tree { SpeciesReference = new ObjectReference<Species, string> { Id = "SP1" } }.Equals((object)new Tree { SpeciesReference = new ObjectReference<Species, string> { Id = "SP1" } }));
        }

        /// <summary>
        /// The collection is assigned before the handler is attached, so the only notification
        /// expected is the one caused by Add on the new collection.
        /// </summary>
        [Fact]
        public void RotationsAddedToAnAssignedCollectionAreReported()
        {
            var management = new Management { UserRotations = new ObservableCollection<Rotation>() };
            var changes = new List<string>();
            management.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);

            management.UserRotations.Add(new RotationForest());

            Assert.Equal(new[] { "UserRotations" }, changes);
        }

        /// <summary>
        /// Without a regime event reference, only the clearing thin type reports IsClearing.
        /// </summary>
        [Fact]
        public void AThinWithoutItsRegimeEventIsClearingOnlyWhenItIsAClearingThin()
        {
            Assert.True(new RotationClearingThin().IsClearing);
            Assert.False(new RotationCoppiceHarvestingThin().IsClearing);
            Assert.False(new RotationHarvestingThin().IsClearing);
        }

        /// <summary>
        /// The queue orders events by offset and, on the same day, by type: planting at 0 first,
        /// then the thin before the weed control at 5. Raising the planting's offset to 9 must move
        /// it to the end, so the queue re-sorts when an offset changes.
        /// </summary>
        [Fact]
        public void EventsOnOneDayAreOrderedByType()
        {
            var queue = new RotationEventQueue
            {
                new RotationWeedControl { Offset = 5 },
                new RotationHarvestingThin { Offset = 5 },
                new RotationTreePlanting { Offset = 0 }
            };

            Assert.Equal(new[] { typeof(RotationTreePlanting), typeof(RotationHarvestingThin), typeof(RotationWeedControl) }, queue.Select(e => e.GetType()));
            queue[0].Offset = 9;
            Assert.IsType<RotationTreePlanting>(queue.Last());
        }
    }
}
