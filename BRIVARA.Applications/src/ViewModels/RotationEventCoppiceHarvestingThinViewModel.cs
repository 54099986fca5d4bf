/*
 * Extends the default rotation event view model for a coppice harvesting thin, whose event
 * intensity is the share of biomass removed. A listener on the domain event raises EventIntensity
 * again whenever PercentBiomassRemoved changes. Detach removes that listener and then runs the
 * base cleanup.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Applications.ViewModels
{
    [Export]
    public class RotationEventCoppiceHarvestingThinViewModel : RotationEventDefaultViewModel
    {
        private readonly RotationCoppiceHarvestingThin _rotationCoppiceHarvestingThin;

        [ImportingConstructor]
        public RotationEventCoppiceHarvestingThinViewModel(
            IRotationEventDefaultView view,
            Management management,
            Rotation rotation,
            RotationCoppiceHarvestingThin rotationEvent) :
                base(view, management, rotation, rotationEvent)
        {
            _rotationCoppiceHarvestingThin = rotationEvent;
            AddWeakEventListener(_rotationCoppiceHarvestingThin, RotationCoppiceHarvestingThinPropertyChanged);
        }

        public override void Detach()
        {
            RemoveWeakEventListener(_rotationCoppiceHarvestingThin, RotationCoppiceHarvestingThinPropertyChanged);
            base.Detach();
        }

        private void RotationCoppiceHarvestingThinPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other properties do not affect the intensity text, so they raise nothing.
            if(e.PropertyName == "PercentBiomassRemoved")
            {
                RaisePropertyChanged("EventIntensity");
            }
        }

        public override string EventIntensity
        { 
            get
            {
                // The stored value is a fraction scaled to a percentage. For example, 0.256
                // becomes 25.6 and displays as "Percentage Biomass Removed: 25.60%".
                return string.Format("Percentage Biomass Removed: {0:f2}%", (_rotationCoppiceHarvestingThin.PercentBiomassRemoved * 100));
            }
        }
    }
}
