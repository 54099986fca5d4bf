/*
 * Presents a harvesting or thinning rotation event and adds an intensity line built from the
 * event's removal fraction. The constructor subscribes to the event object so that a change to
 * PercentBiomassRemoved re-raises EventIntensity, and Detach removes that listener before the base
 * class detaches. When EventTypeName is "Firewood collection", the wording speaks of debris
 * instead of biomass.
 */
namespace BRIVARA.Applications.ViewModels
{
    using BRIVARA.Applications.Properties;
    using BRIVARA.Applications.Views;
    using BRIVARA.Domain;

    using System.ComponentModel;
    using System.ComponentModel.Composition;

    /// <summary>
    /// View Helper for Single Event View.
    /// </summary>
    [Export]
    public class RotationEventHarvestingThinViewModel : RotationEventDefaultViewModel
    {
        /// <summary>
        /// Reference to the RotationHarvestingThin object for this viewmodel.
        /// </summary>
        private readonly RotationHarvestingThin _rotationHarvestingThin;

        /// <summary>
        /// This initial value is overwritten in the constructor on both branches.
        /// </summary>
        private string _intensityDescription = "% biomass removed";
        
        [ImportingConstructor]
        public RotationEventHarvestingThinViewModel(
                IRotationEventDefaultView view, 
                Management management,
                Rotation rotation, 
                RotationHarvestingThin rotationEvent)
            : base(view, management, rotation, rotationEvent)
        {
            this._rotationHarvestingThin = rotationEvent;
            AddWeakEventListener(this._rotationHarvestingThin, this.RotationHarvestingThinPropertyChanged);
            
            // Chosen once here, so a later change of EventTypeName does not update
            // IntensityDescription, unlike EventIntensity, which tests the name on each read.
            if (EventTypeName != null && EventTypeName == "Firewood collection")
            {
                this._intensityDescription = "% debris removed";
            }
            else
            {
                this._intensityDescription = "% biomass removed";                
            }
        }

        private void RotationHarvestingThinPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PercentBiomassRemoved")
            {
                this.RaisePropertyChanged("EventIntensity");
            }
        }

        public override void Detach()
        {
            // Removes the listener added in the constructor before the base class detaches.
            this.RemoveWeakEventListener(this._rotationHarvestingThin, RotationHarvestingThinPropertyChanged);
            base.Detach();
        }

        public override string EventIntensity
        {
            get
            {
                string desc = "Biomass";
                if (EventTypeName == "Firewood collection")
                {
                    desc = "Debris";
                }

                // The fraction is multiplied by 100 and shown with two decimals; for example, 0.25
                // gives "Percentage Biomass Removed: 25.00%".
                return string.Format("Percentage {0} Removed: {1:f2}%", desc, (this._rotationHarvestingThin.PercentBiomassRemoved * 100));
            }
        }

        /// <summary>
        /// Retrieves the local RotationHarvestingThin object.
        /// </summary>
        public RotationHarvestingThin RotationHarvestingThin
        {
            get
            {
                return this._rotationHarvestingThin;
            }
        }

        public string IntensityDescription
        {
            get
            {
                return _intensityDescription;
            }
        }
    }
}
