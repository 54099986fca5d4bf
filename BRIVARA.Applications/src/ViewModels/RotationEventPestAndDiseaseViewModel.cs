/*
 * Extends the default rotation event view model for a pest and disease event, whose intensity is
 * the percentage of trees affected. A listener on the domain event raises EventIntensity again
 * when PercentageTreesAffected changes. Detach removes that listener before the base cleanup, and
 * the domain event is also exposed for binding.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Applications.ViewModels
{
    /// <summary>
    /// Pest and disease
    /// </summary>
    [Export]
    public class RotationEventPestAndDiseaseViewModel : RotationEventDefaultViewModel
    {
        private readonly RotationPestAndDisease _rotationPestAndDisease;

        [ImportingConstructor]
        public RotationEventPestAndDiseaseViewModel(
            IRotationEventDefaultView view,
            Management management,
            Rotation rotation,
            RotationPestAndDisease rotationEvent) :
                base(
                    view,
                    management,
                    rotation,
                    rotationEvent)
        {
            _rotationPestAndDisease = rotationEvent;
            AddWeakEventListener(_rotationPestAndDisease, RotationPestAndDiseasePropertyChanged);
        }

        private void RotationPestAndDiseasePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only PercentageTreesAffected feeds the intensity text, so only its change triggers a
            // refresh.
            if(e.PropertyName == "PercentageTreesAffected")
            {
                RaisePropertyChanged("EventIntensity");
            }
        }

        public override void Detach()
        {
            RemoveWeakEventListener(_rotationPestAndDisease, RotationPestAndDiseasePropertyChanged);
            base.Detach();
        }

        public override string EventIntensity
        { 
            get
            {
                // The fraction is scaled to a percentage with two decimals, so 0.05 displays as
                // "Percentage Trees Affected: 5.00%".
                return string.Format("Percentage Trees Affected: {0:f2}%", (_rotationPestAndDisease.PercentageTreesAffected * 100));
            }
        }

        public RotationPestAndDisease RotationPestAndDisease
        { 
            get { return _rotationPestAndDisease; }
        }            
    }
}
