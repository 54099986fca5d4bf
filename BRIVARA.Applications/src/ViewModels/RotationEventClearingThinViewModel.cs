/*
 * Gives clearing and thinning rotation events an exported view model with no behaviour beyond
 * RotationEventDefaultViewModel; its importing constructor narrows the event parameter to
 * RotationClearingThin.
 */
using BRIVARA.Applications.Views;
using BRIVARA.Domain;
using System.ComponentModel.Composition;

namespace BRIVARA.Applications.ViewModels
{
    [Export]
    public class RotationEventClearingThinViewModel : RotationEventDefaultViewModel
    {
        [ImportingConstructor]
        public RotationEventClearingThinViewModel(IRotationEventDefaultView view, Management management,
                                                  Rotation rotation, RotationClearingThin rotationEvent)
            : base(view, management, rotation, rotationEvent)
        {
        }
    }
}
