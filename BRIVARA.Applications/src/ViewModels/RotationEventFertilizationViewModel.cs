/*
 * Shows a fertilization rotation event's level as text and lets the user change it by picking one
 * of the level groups from the referenced regime fertilization event. The constructor takes the
 * groups from that regime event and preselects the group whose level matches the rotation event.
 * Picking a different group writes its level back to the rotation event. A listener on the
 * rotation event turns level changes into an EventIntensity notification, and Detach removes that
 * listener before the base class cleans up.
 */
using System.Collections.Generic;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;

namespace BRIVARA.Applications.ViewModels
{
    [Export]
    public class RotationEventFertilizationViewModel : RotationEventDefaultViewModel
    {
        #region Instance Variables

        /// <summary>
        /// The same object the base class received as rotationEvent, kept here with its concrete
        /// type.
        /// </summary>
        private readonly RotationFertilization _rotationFertilization;
        /// <summary>
        /// Stays null when the referenced regime event is not a RegimeFertilization.
        /// </summary>
        private readonly IEnumerable<FertilizationLevelGroup> _availableFertilizationLevelGroups;
        private FertilizationLevelGroup _selectedFertilizationLevelGroup;
        #endregion

        #region Construction

        [ImportingConstructor]
        public RotationEventFertilizationViewModel(IRotationEventDefaultView view, Management management,
                                                   Rotation rotation, RotationFertilization rotationEvent)
            : base(view, management, rotation, rotationEvent)
        {

            // The base constructor has already run with this argument by the time this check
            // throws.
            if (rotationEvent == null)
            {
                throw new ArgumentNullException("rotationEvent");
            }

            _rotationFertilization = rotationEvent;

            //initialize the available fertilization level objects collection
            var regimeFertilization = _rotationFertilization.RegimeEventReference.Value as RegimeFertilization;
            // When the cast fails, both fields stay null and the view is given no groups to pick
            // from.
            if (regimeFertilization == null)
            {
                _selectedFertilizationLevelGroup = null;
                _availableFertilizationLevelGroups = null;
            }
            else
            {
              _availableFertilizationLevelGroups = regimeFertilization.FertilizationLevelGroups;
                // FirstOrDefault gives null when no group has the current level, for example a
                // High level with only Low and Medium groups.
                _selectedFertilizationLevelGroup =
                    _availableFertilizationLevelGroups.FirstOrDefault(
                        s => s.FertilizationLevel == _rotationFertilization.FertilizationLevel);
            }
            // Paired with the removal in Detach.
            AddWeakEventListener(_rotationFertilization, RotationFertilizationPropertyChanged);
        }
        #endregion
        #region Instance Members

        public override void Detach() {
            // Undoes the constructor's subscription first, then lets the base class do its own
            // cleanup.
            RemoveWeakEventListener(_rotationFertilization, RotationFertilizationPropertyChanged);
            base.Detach();
        }

        private void RotationFertilizationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only level changes matter here. A level set elsewhere on the domain event
                // refreshes EventIntensity but does not move the selected group.
                case "FertilizationLevel":
                    {
                        RaisePropertyChanged("EventIntensity");
                        break;
                    }
            }
        }
        #endregion
        #region Properties

        public override string EventIntensity
        {
            get
            {
                // A level outside the three cases leaves the text empty, which gives
                // "Fertilization Level: ".
                string level = string.Empty;
                switch (_rotationFertilization.FertilizationLevel)
                {
                    case FertilizationLevelEnum.Low:
                        {
                            level = Properties.Resources.FertilizationLevelEnum_Low;
                            break;
                        }
                    case FertilizationLevelEnum.Medium:
                        {
                            level = Properties.Resources.FertilizationLevelEnum_Medium;
                            break;
                        }
                    case FertilizationLevelEnum.High:
                        {
                            level = Properties.Resources.FertilizationLevelEnum_High;
                            break;
                        }
                }
                // For example, Medium gives "Fertilization Level: " followed by the Medium
                // resource text.
                return string.Format("Fertilization Level: {0}", level);
            }
        }

        public IEnumerable<FertilizationLevelGroup> AvailableFertilizationLevelGroups
        {
            get { return _availableFertilizationLevelGroups; }
        }

        public FertilizationLevelGroup SelectedFertilizationLevelGroup
        {
            get { return _selectedFertilizationLevelGroup; }
            set
            {
                // A new group is written through to the domain event, which then raises
                // EventIntensity through the listener. A null group (the list cleared its
                // selection) is ignored, so the view model keeps the domain event's level.
                if (value == null || ReferenceEquals(_selectedFertilizationLevelGroup, value))
                {
                    return;
                }

                _selectedFertilizationLevelGroup = value;
                _rotationFertilization.FertilizationLevel = _selectedFertilizationLevelGroup.FertilizationLevel;
                RaisePropertyChanged("SelectedFertilizationLevelGroup");
            }
        }

        #endregion
    }
}
