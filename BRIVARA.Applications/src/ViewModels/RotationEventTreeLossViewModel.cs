/*
 * Extends the default rotation event view model for a tree loss event, whose intensity comes from
 * the fraction of trees killed. A listener on the domain event raises EventIntensity again when
 * PercentTreesKilled changes. Detach removes that listener before the base cleanup, and the domain
 * event is exposed directly for binding.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Applications.ViewModels
{
    [Export]
    public class RotationEventTreeLossViewModel : RotationEventDefaultViewModel
    {
        private readonly RotationTreeLoss _rotationTreeLoss;

        [ImportingConstructor]
        public RotationEventTreeLossViewModel(
            IRotationEventDefaultView view,
            Management management,
            Rotation rotation,
            RotationTreeLoss rotationEvent) :
                base(
                    view,
                    management,
                    rotation,
                    rotationEvent)
        {
            _rotationTreeLoss = rotationEvent;
            AddWeakEventListener(_rotationTreeLoss, RotationTreeLossPropertyChanged);
        }

        private void RotationTreeLossPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other properties leave the intensity text unchanged, so they raise nothing.
            if(e.PropertyName == "PercentTreesKilled")
            {
                RaisePropertyChanged("EventIntensity");
            }
        }

        public override void Detach()
        {
            RemoveWeakEventListener(_rotationTreeLoss, RotationTreeLossPropertyChanged);
            base.Detach();
        }

        public override string EventIntensity
        { 
            get
            {
                // Scales the stored fraction by 100 and keeps two decimals, so 0.125 displays with
                // 12.50%.
                return string.Format("Percentage Trees Affected: {0:f2}%", (_rotationTreeLoss.PercentTreesKilled * 100));
            }
        }

        public RotationTreeLoss RotationTreeLoss
        { 
            get { return _rotationTreeLoss; }
        }            
    }
}
