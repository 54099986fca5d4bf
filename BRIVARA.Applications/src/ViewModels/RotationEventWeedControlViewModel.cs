/*
 * Presents a weed control rotation event and lets the user pick its intensity from the groups
 * offered by the regime event it refers to. The constructor reads those groups from the referenced
 * RegimeWeedControl and preselects the group that matches the event's current intensity. It then
 * subscribes to the event so that WeedControlIntensity changes re-raise EventIntensity. Picking a
 * group through SelectedWeedControlIntensityGroup writes its intensity back to the event, and
 * Detach removes the listener before the base class detaches.
 */
namespace BRIVARA.Applications.ViewModels
{
    using BRIVARA.Applications.Views;
    using BRIVARA.Domain;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Linq;

    using Properties;




    /// <summary>
    /// View Helper for Single Event View.
    /// </summary>
    [Export]
    public class RotationEventWeedControlViewModel : RotationEventDefaultViewModel
    {
        /// <summary>
        /// Reference to the RotationWeedControl object for this viewmodel.
        /// </summary>
        private readonly RotationWeedControl _rotationWeedControl;

        /// <summary>
        /// Reference to the available choices for weed control.
        /// </summary>
        private readonly IEnumerable<WeedControlIntensityGroup> _availableWeedControlIntensityGroups;

        /// <summary>
        /// Reference to selected intensity.
        /// </summary>
        private WeedControlIntensityGroup _selectedWeedControlIntensityGroup;

        [ImportingConstructor]
        public RotationEventWeedControlViewModel(
                IRotationEventDefaultView view, 
                Management management,
                Rotation rotation, 
                RotationWeedControl rotationEvent)
            : base(view, management, rotation, rotationEvent)
        {
            // This check runs after the base constructor has already received rotationEvent, so it
            // only guards the code below.
            if (rotationEvent == null)
            {
                throw new ArgumentNullException("rotationEvent");
            }

            this._rotationWeedControl = rotationEvent;

            // When the referenced regime event is not a RegimeWeedControl, both the choices and
            // the selection stay null and the view has no groups to list.
            if ((_rotationWeedControl.RegimeEventReference.Value as RegimeWeedControl) == null)
            {
                _selectedWeedControlIntensityGroup = null;
                _availableWeedControlIntensityGroups = null;
            }
            else
            {
                // Set rotation events available weed control group collection
                RegimeWeedControl regimeWeedControl = _rotationWeedControl.RegimeEventReference.Value as RegimeWeedControl;
                _availableWeedControlIntensityGroups = regimeWeedControl.WeedControlIntensityGroups;

                // Picks the first group whose intensity equals the event's current one; the result
                // is null if no group matches.
                this._selectedWeedControlIntensityGroup = _availableWeedControlIntensityGroups.FirstOrDefault(s => s.WeedControlIntensity == _rotationWeedControl.WeedControlIntensity);
            }

            // Subscribes so that an intensity change from any source refreshes EventIntensity.
            AddWeakEventListener(this._rotationWeedControl, this.RotationWeedControlPropertyChanged);
        }

        public override void Detach()
        {
            this.RemoveWeakEventListener(this._rotationWeedControl, this.RotationWeedControlPropertyChanged);
            base.Detach();
        }

        private void RotationWeedControlPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "WeedControlIntensity")
            {
                this.RaisePropertyChanged("EventIntensity");
            }
        }

        public override string EventIntensity
        {
            get
            {
                string desc = string.Empty;

                // Light, Normal and Heavy map to resource strings; any other value leaves the text
                // empty, giving "Weed Control Intensity: ".
                switch (_rotationWeedControl.WeedControlIntensity)
                {
                    case WeedControlIntensityEnum.Light:
                        desc = Resources.WeedControlIntensityEnum_Light;
                        break;
                    case WeedControlIntensityEnum.Normal:
                        desc = Resources.WeedControlIntensityEnum_Normal;
                        break;
                    case WeedControlIntensityEnum.Heavy:
                        desc = Resources.WeedControlIntensityEnum_Heavy;
                        break;
                }

                return string.Format("Weed Control Intensity: {0}", desc);
            }
        }

        /// <summary>
        /// Retrieve reference to availabl weed control choices.
        /// </summary>
        public IEnumerable<WeedControlIntensityGroup> AvailableWeedControlIntensityGroups
        {
            get
            {
                return this._availableWeedControlIntensityGroups;
            }
        }

        /// <summary>
        /// Retrieves or sets the selected weed control intensity group.
        /// </summary>
        public WeedControlIntensityGroup SelectedWeedControlIntensityGroup
        {
            get
            {
                return this._selectedWeedControlIntensityGroup;
            }

            set
            {
                // Returns early on the same group, so rebinding the current selection does not
                // write to the event.
                if (this._selectedWeedControlIntensityGroup == value)
                {
                    return;
                }

                this._selectedWeedControlIntensityGroup = value;
                // Writes through to the domain event; if that object raises a WeedControlIntensity
                // change, the handler above refreshes EventIntensity.
                this._rotationWeedControl.WeedControlIntensity = this._selectedWeedControlIntensityGroup.WeedControlIntensity;
                this.RaisePropertyChanged("SelectedWeedControlIntensityGroup");
            }
        }
    }
}
