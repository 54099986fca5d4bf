/*
 * Presents a limb pruning rotation event whose intensity line shows the share of trees pruned. A
 * listener on the event object re-raises EventIntensity when PercentTreesPruned changes, and
 * Detach removes that listener before the base class detaches.
 */
namespace BRIVARA.Applications.ViewModels
{
    using BRIVARA.Applications.Properties;
    using BRIVARA.Applications.Views;
    using BRIVARA.Domain;

    using System.ComponentModel.Composition;
    using System.ComponentModel;

    /// <summary>
    /// View Helper for Single Event View.
    /// </summary>
    [Export]
    public class RotationEventLimbPruningViewModel : RotationEventDefaultViewModel
    {
        /// <summary>
        /// Reference to the RotationLimbPruning object for this viewmodel.
        /// </summary>
        private readonly RotationLimbPruning _rotationLimbPruning;

        [ImportingConstructor]
        public RotationEventLimbPruningViewModel(
                IRotationEventDefaultView view, 
                Management management,
                Rotation rotation, 
                RotationLimbPruning rotationEvent)
            : base(view, management, rotation, rotationEvent)
        {
            this._rotationLimbPruning = rotationEvent;
            AddWeakEventListener(this._rotationLimbPruning, RotationLimbPruningPropertyChanged);
        }

        private void RotationLimbPruningPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PercentTreesPruned")
            {
                this.RaisePropertyChanged("EventIntensity");
            }
        }

        public override void Detach()
        {
            // Undoes the subscription made in the constructor, then lets the base class detach.
            this.RemoveWeakEventListener(this._rotationLimbPruning, RotationLimbPruningPropertyChanged);
            base.Detach();
        }

        public override string EventIntensity
        {
            get
            {
                // The value is multiplied by 100 and shown with two decimals; for example, 0.4
                // gives "Percentage Trees Pruned: 40.00%".
                return string.Format("Percentage Trees Pruned: {0:f2}%", this._rotationLimbPruning.PercentTreesPruned * 100);
            }
        }

        /// <summary>
        /// Retrieves the local RotationLimbPruning object.
        /// </summary>
        public RotationLimbPruning RotationLimbPruning
        {
            get
            {
                return this._rotationLimbPruning;
            }
        }
    }
}
