/*
 * Holds one stand's project information, management, site info, species, regimes and trees, and
 * tracks unsaved edits in HasChanges. The constructor hooks PropertyChanged on the inner objects
 * and CollectionChanged on the user rotations so that they set HasChanges. StandTitle is re-raised
 * whenever HasChanges, FileName or the project's StandTitle changes. CopyValuesFromStand takes
 * another stand's objects and relinks their id-based references against this stand's lists, so it
 * fills species first, then regimes and trees, then management.
 */
namespace BRIVARA.Domain
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.NCAS.Foundation;
    using System.Xml.Serialization;

    [Serializable]
    public class BRIVARAStand : Model
    {
        private Management _management;
        private ProjectInformation _projectInformation;
        private readonly List<Regime> _regimesList;
        private readonly List<Species> _speciesList;
        private ObservableCollection<Tree> _trees;

        private string _filename;
        private bool _hasChanges;
        private SiteInfo _siteInfo;

        public BRIVARAStand()
        {
            this._filename = null;

            this._projectInformation = new ProjectInformation();
            this._management = new Management();
            this._siteInfo = new SiteInfo();

            this._projectInformation.PropertyChanged += this.InnerObjectPropertyChanged;
            this._management.PropertyChanged += this.InnerObjectPropertyChanged;
            this._siteInfo.PropertyChanged += this.InnerObjectPropertyChanged;
            // A second handler on the same object: besides marking changes, it forwards the
            // project's StandTitle changes as this stand's own StandTitle.
            this._projectInformation.PropertyChanged += this.ProjectInformationPropertyChanged;
            this._regimesList = new List<Regime>();
            this._speciesList = new List<Species>();
            this._trees = new ObservableCollection<Tree>();
            this._trees.CollectionChanged += this.TreesCollectionChanged;
            this._management.UserRotations.CollectionChanged += this.UserRotations_CollectionChanged;
            // Set through the field rather than the property, so a new stand starts clean without
            // raising HasChanges or StandTitle.
            this._hasChanges = false;
        }

        private void UserRotations_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.HasChanges = true;
        }

        private void TreesCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        }

        private void ProjectInformationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "StandTitle")
            {
                this.RaisePropertyChanged("StandTitle");
            }
        }

        private void InnerObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.HasChanges = true;
        }

        [XmlIgnore]
        public string StandTitle
        {
            get
            {
                // With no file name the stand name is shown. For example, StandName "North" with
                // HasChanges true gives "North*", and after FileName becomes "a.xml" it gives
                // "a.xml*".
                if (this._filename == null)
                {
                    return string.Format("{0}{1}", this.ProjectInformation.StandName, this.HasChanges ? "*" : "");
                }
                else
                {
                    return string.Format("{0}{1}", this._filename, this.HasChanges ? "*" : "");
                }
            }
        }

        [XmlIgnore]
        public string FileName
        {
            get { return this._filename; }
            set
            {
                // Assigning the current value returns early, so no events are raised.
                if (this._filename == value)
                {
                    return;
                }
                this._filename = value;
                this.RaisePropertyChanged("FileName");
                this.RaisePropertyChanged("StandTitle");
            }
        }

        [XmlIgnore]
        public bool HasChanges
        {
            get
            {
                return this._hasChanges;
            }

            // Raises HasChanges on every assignment, even when the value is the same, and
            // StandTitle, whose asterisk follows it.
            set
            {
                this._hasChanges = value;

                this.RaisePropertyChanged("HasChanges");
                this.RaisePropertyChanged("StandTitle");
            }
        }

        public ProjectInformation ProjectInformation
        {
            get
            {
                return this._projectInformation;
            }

            set
            {
                if (this._projectInformation == value)
                {
                    return;
                }

                this._projectInformation = value;

                // Replacing the whole object counts as an edit and raises HasChanges and
                // StandTitle before ProjectInformation.
                this.HasChanges = true;

                this.RaisePropertyChanged("ProjectInformation");
            }
        }

        public Management Management
        {
            get
            {
                return this._management;
            }

            set
            {
                // There is no equality check here, so every assignment, even of the same object,
                // marks the stand changed; no Management event is raised.
                this._management = value;

                this.HasChanges = true;
            }
        }

        public ObservableCollection<Tree> Trees
        {
            get
            {
                return this._trees;
            }

            set
            {
                // As with Management, every assignment marks changes and no Trees event is raised.
                this._trees = value;

                this.HasChanges = true;
            }
        }

        public List<Regime> RegimesList
        {
            get
            {
                return this._regimesList;
            }
        }

        public List<Species> SpeciesList
        {
            get
            {
                return this._speciesList;
            }
        }

        public SiteInfo SiteInfo
        {
            get
            {
                return this._siteInfo;
            }

            set
            {
                this._siteInfo = value;
                this.HasChanges = true;
            }
        }

        public void CopyValuesFromStand(BRIVARAStand donorStand)
        {
            // The stand is marked changed first. The steps then run in dependency order: trees and
            // regimes look up species in _speciesList, and user rotations look up regimes in
            // _regimesList and trees in _trees. Moving a step earlier leaves those references
            // null.
            this.HasChanges = true;

            this.CopyDonorSiteInfo(donorStand.SiteInfo);

            this.ProjectInformation.CopyValuesFromInfo(donorStand.ProjectInformation);
            this.CopyDonorStandSpecies(donorStand.SpeciesList);
            this.CopyDonorStandRegimes(donorStand.RegimesList);
            this.CopyDonorStandTrees(donorStand.Trees);
            this.CopyDonorStandManagement(donorStand.Management);
        }

        private void CopyDonorSiteInfo(SiteInfo donorSiteInfo)
        {
            // Assigns the field directly, bypassing the SiteInfo setter, so this step raises no
            // events and takes the donor's object itself.
            this._siteInfo = donorSiteInfo;
        }

        private void CopyDonorStandTrees(IEnumerable<Tree> donorTrees)
        {
            // The donor tree objects are added themselves and their species references are
            // rewritten in place.
            this.Trees.Clear();

            foreach (var donorTree in donorTrees)
            {
                // Points the tree's species at the entry with the same Id in this stand's list,
                // which now holds the donor's species; with no match the value becomes null.
                donorTree.SpeciesReference.Value = this._speciesList.FirstOrDefault(s => s.Id == donorTree.SpeciesReference.Id);
                this.Trees.Add(donorTree);
            }
        }

        private void CopyDonorStandSpecies(IEnumerable<Species> donorSpeciesList)
        {
            this._speciesList.Clear();
            // Takes the donor's Species objects as they are, keeping any duplicates.
            this._speciesList.AddRange(donorSpeciesList);
        }

        private void CopyDonorStandRegimes(IEnumerable<Regime> donorRegimes)
        {
            this._regimesList.Clear();

            foreach (var regime in donorRegimes)
            {
                regime.SpeciesReference.Value = this._speciesList.FirstOrDefault(s => s.Id == regime.SpeciesReference.Id);

                foreach (var evt in regime.AvaliableEvents)
                {
                    // Each available event is pointed back at the regime that owns it.
                    evt.ParentRegime = regime;
                }

                foreach (var rotationEvent in regime.DefaultRotation)
                {
                    // Default rotation events are resolved by Id against this regime's own
                    // available events, or null if none matches.
                    rotationEvent.RegimeEventReference.Value = regime.AvaliableEvents.FirstOrDefault(rev => rev.Id == rotationEvent.RegimeEventReference.Id);
                }

                this._regimesList.Add(regime);
            }
        }

        private void CopyDonorStandManagement(Management donorManagement)
        {
            // For the Management created by the constructor, clearing raises CollectionChanged,
            // which sets HasChanges.
            this.Management.UserRotations.Clear();

            this.Management.StartDate = donorManagement.StartDate;
            this.Management.EndDate = donorManagement.EndDate;

            foreach (var donorRotation in donorManagement.UserRotations)
            {
                // Matches on the regime's RegimeID, not Id. A rotation whose regime is not in
                // _regimesList is dropped from the copy.
                var regime = this._regimesList.FirstOrDefault(r => r.RegimeID == donorRotation.RegimeReference.Id);

                if (regime == null)
                {
                    continue;
                }

                donorRotation.RegimeReference.Value = regime;
                // The user species reference is resolved to the first tree whose species Id
                // matches, or null.
                donorRotation.UserSpeciesReference.Value = this._trees.FirstOrDefault(t => t.SpeciesReference.Id == donorRotation.UserSpeciesReference.Id);

                foreach (var rotationEvent in donorRotation.RotationEventCollection)
                {
                    rotationEvent.RegimeEventReference.Value = regime.AvaliableEvents.FirstOrDefault(rev => rev.Id == rotationEvent.RegimeEventReference.Id);
                }

                // The events are saved and cleared, then re-added in their original order only
                // after the rotation has joined UserRotations. Any CollectionChanged on
                // RotationEventCollection therefore fires while the rotation already belongs to
                // this stand's management.
                var rotationEvents = donorRotation.RotationEventCollection.ToList();
                donorRotation.RotationEventCollection.Clear();

                this.Management.UserRotations.Add(donorRotation);

                foreach (var rotationEvent in rotationEvents)
                {
                    donorRotation.RotationEventCollection.Add(rotationEvent);
                }
            }
        }
    }
}
