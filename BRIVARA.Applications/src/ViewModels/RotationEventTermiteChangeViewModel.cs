/*
 * Wraps a termite-change rotation event for display and editing. The constructor takes the
 * available state groups from the regime event that the rotation event refers to, and preselects
 * the group whose state matches the event's current state. When the referenced regime event is not
 * a termite change, both the groups and the selection stay null. Choosing a group writes its state
 * back to the event, and a weak listener turns the event's state changes into a refresh of the
 * EventIntensity text. Detach removes that listener before the base class detaches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using BRIVARA.Applications.Properties;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Applications.ViewModels
{
    /// <summary>
    /// Represents a rotation event for a termite change.
    /// </summary>
    [Export]
    public class RotationEventTermiteChangeViewModel : RotationEventDefaultViewModel
    {
        #region Fields

        private readonly RotationTermiteChange _rotationTermiteChange;
        private readonly IEnumerable<TermiteChangeStateGroup> _availableTermiteChangeStateGroups;
        private TermiteChangeStateGroup _selectedTermiteChangeStateGroup;

        #endregion

        [ImportingConstructor]
        public RotationEventTermiteChangeViewModel(
            IRotationEventDefaultView view, Management management, Rotation rotation, RotationTermiteChange rotationEvent)
            : base(view, management, rotation, rotationEvent)
        {
            // Check parameters
            if (rotationEvent == null) throw new ArgumentNullException("rotationEvent");

            _rotationTermiteChange = rotationEvent;

            // The as cast gives null both when the referenced value is null and when it is another
            // type of regime event.
            var regimeEvent = _rotationTermiteChange.RegimeEventReference.Value as RegimeTermiteChange;
            if (regimeEvent == null)
            {
                _selectedTermiteChangeStateGroup = null;
                _availableTermiteChangeStateGroups = null;
            }
            else
            {
                _availableTermiteChangeStateGroups = regimeEvent.TermiteChangeStateGroups;
                // FirstOrDefault leaves the selection null when no group carries the event's
                // current state.
                _selectedTermiteChangeStateGroup = _availableTermiteChangeStateGroups
                    .FirstOrDefault(s => s.TermiteChangeState == _rotationTermiteChange.TermiteChangeState);
            }
            // Detach removes this listener again.
            AddWeakEventListener(_rotationTermiteChange, RotationTermiteChangePropertyChanged);
        }

        #region Overrides

        public override void Detach()
        {
            RemoveWeakEventListener(_rotationTermiteChange, RotationTermiteChangePropertyChanged);
            base.Detach();
        }

        #endregion

        private void RotationTermiteChangePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only a TermiteChangeState change affects the text EventIntensity returns, so
                // other property names are ignored.
                case "TermiteChangeState":
                    RaisePropertyChanged("EventIntensity");
                    break;
            }
        }

        #region Properties

        public override string EventIntensity
        {
            get
            {
                // A state other than On or Off leaves this empty, so the result reads "Termite
                // Change State: " with nothing after it.
                var state = string.Empty;
                switch (_rotationTermiteChange.TermiteChangeState)
                {
                    case TermiteChangeStateEnum.On:
                        state = Resources.TermiteChangeStateEnum_On;
                        break;
                    case TermiteChangeStateEnum.Off:
                        state = Resources.TermiteChangeStateEnum_Off;
                        break;
                }
                return String.Format("Termite Change State: {0}", state);
            }
        }

        public IEnumerable<TermiteChangeStateGroup> AvailableTermiteChangeStateGroups
        {
            get { return _availableTermiteChangeStateGroups; }
        }

        public TermiteChangeStateGroup SelectedTermiteChangeStateGroup
        {
            get { return _selectedTermiteChangeStateGroup; }
            set
            {
                // Assigning the group that is already selected returns early, so neither the event
                // nor any listener sees a change.
                if (_selectedTermiteChangeStateGroup == value) return;
                _selectedTermiteChangeStateGroup = value;
                // If the event reports this change, RotationTermiteChangePropertyChanged refreshes
                // EventIntensity as well.
                _rotationTermiteChange.TermiteChangeState = _selectedTermiteChangeStateGroup.TermiteChangeState;
                RaisePropertyChanged("SelectedTermiteChangeStateGroup");
            }
        }
        
        #endregion
    }
}
