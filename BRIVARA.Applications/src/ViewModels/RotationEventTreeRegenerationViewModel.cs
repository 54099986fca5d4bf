/*
 * Exports a view model for tree-regeneration rotation events that adds no behaviour of its own;
 * the default rotation-event view model does all the work on the shared default view.
 */
namespace BRIVARA.Applications.ViewModels
{
    using System.ComponentModel.Composition;
    using BRIVARA.Applications.Views;
    using BRIVARA.Domain;

    [Export]
    public class RotationEventTreeRegenerationViewModel : RotationEventDefaultViewModel
    {
        [ImportingConstructor]
        public RotationEventTreeRegenerationViewModel(IRotationEventDefaultView view, Management management,
            Rotation rotation, RotationTreeRegeneration rotationEvent)
            : base(view, management, rotation, rotationEvent)
        {
        }
    }
}
