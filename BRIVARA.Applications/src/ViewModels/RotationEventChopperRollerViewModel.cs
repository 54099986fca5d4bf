/*
 * Gives chopper-roller events their own exported view model type. All behaviour comes from the
 * default rotation event view model, and the event is shown through the default view interface.
 */
using System.ComponentModel.Composition;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Applications.ViewModels
{
    [Export]
    public class RotationEventChopperRollerViewModel : RotationEventDefaultViewModel
    {
        [ImportingConstructor]
        public RotationEventChopperRollerViewModel(IRotationEventDefaultView view, Management management, Rotation rotation, RotationChopperRoller rotationEvent)
            : base(view, management, rotation, rotationEvent) { }

    }
}
