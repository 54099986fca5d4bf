/*
 * Listens to a rotation event's default view model and passes its changes on. A date change marked
 * to offset later events goes to the stand controller with the rotation, the event and both dates.
 * Every property change is raised again as this controller's RotationEventPropertyChanged, with
 * the controller as sender.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.NCAS.Applications;
using BRIVARA.Applications.ViewModels;
using BRIVARA.Domain;

namespace BRIVARA.Applications.Controllers
{
    /// <summary>
    /// MEF builds a new controller for every import instead of sharing one, so each gets its own
    /// subscriptions to the view model it was given.
    /// </summary>
    [Export]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class RotationEventController : Controller
    {
        private readonly IStandController _standController;
        private readonly Rotation _rotation;

        [ImportingConstructor]
        public RotationEventController(
            CompositionContainer container,
            IStandController standController,
            Rotation rotation,
            RotationEvent rotationEvent,
            RotationEventDefaultViewModel rotationEventDefaultViewModel)
        {
            _standController = standController;
            _rotation = rotation;
            rotationEventDefaultViewModel.PropertyChanged += RotationEventDefaultViewModelPropertyChanged;
            rotationEventDefaultViewModel.RotationEventDateChanged += RotationEventDefaultViewModelRotationEventDateChanged;
        }

        private void RotationEventDefaultViewModelRotationEventDateChanged(object sender, RotationEventDateChangedEventArgs e)
        {
            // A date change without the offset flag needs nothing from this controller.
            if (e.OffsetSubsequent)
            {
                _standController.MoveEventWithOffset(_rotation, e.RotationEvent, e.DateNew, e.DateOld);
            }
        }

        private void RotationEventDefaultViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The event is null while nothing has subscribed, and raising it then would throw.
            if (RotationEventPropertyChanged != null)
            {
                RotationEventPropertyChanged(this, e);
            }
        }

        public event RotationEventPropertyChangedHandler RotationEventPropertyChanged;
    }
}
