/*
 * Shows a forest fire rotation event's burnt share as EventIntensity text. A listener, added in
 * the constructor and removed in Detach, raises EventIntensity again whenever PercentAreaBurnt
 * changes on the domain event.
 */
using BRIVARA.Applications.Views;
using BRIVARA.Domain;
using System.ComponentModel;
using System.ComponentModel.Composition;

namespace BRIVARA.Applications.ViewModels
{
    [Export]
    public class RotationEventForestFireViewModel : RotationEventDefaultViewModel
    {
        #region Instance Variables

        private readonly RotationForestFire _rotationForestFire;

        #endregion

        #region Construction

        [ImportingConstructor]
        public RotationEventForestFireViewModel(IRotationEventDefaultView view, Management management,
                                                Rotation rotation, RotationForestFire rotationEvent)
            : base(view, management, rotation, rotationEvent)
        {
            _rotationForestFire = rotationEvent;
            // Paired with the removal in Detach.
            AddWeakEventListener(_rotationForestFire, RotationForestFirePropertyChanged);
        }

        #endregion

        #region Instance Members

        private void RotationForestFirePropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "PercentAreaBurnt": {
                        RaisePropertyChanged("EventIntensity");
                        break;
                    }
            }
        }

        public override void Detach() {
            RemoveWeakEventListener(_rotationForestFire, RotationForestFirePropertyChanged);
            base.Detach();
        }

        #endregion

        #region Properties

        public override string EventIntensity
        {
            get
            {
                // PercentAreaBurnt is a fraction, so it is scaled by 100 and shown with two
                // decimals; 0.255 gives "Percentage Area Burnt: 25.50%".
                return string.Format("Percentage Area Burnt: {0:f2}%", _rotationForestFire.PercentAreaBurnt*100);
            }
        }

        /// <summary>
        /// Exposes the typed domain event itself, beyond the formatted text.
        /// </summary>
        public RotationForestFire RotationForestFire { get { return _rotationForestFire; } }
        #endregion
    }
}
