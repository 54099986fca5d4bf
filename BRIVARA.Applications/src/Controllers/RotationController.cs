/*
 * Keeps a rotation's event collection in step with one view model and one RotationEventController
 * per event, and wires the rotation event list's commands. The constructor gives the list view
 * model add and delete commands of its own, plus rotation commands taken from the management
 * controller. It also subscribes to the list view model and to the rotation's event collection.
 * RotationEventCollectionChanged builds or tears down the per-event objects, recording them in two
 * maps keyed by event and in the list and stand view model lists. Selection changes raise
 * RotationEventListSelectionChanged, which the management controller handles, and Detach undoes
 * the constructor's subscriptions.
 */
namespace BRIVARA.Applications.Controllers {
  using System;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.ComponentModel;
  using System.ComponentModel.Composition;
  using System.ComponentModel.Composition.Hosting;
  using System.NCAS.Applications;
  using BRIVARA.Applications.Views;
  using BRIVARA.Applications.ViewModels;
  using BRIVARA.Domain;

  /// <summary>
  /// NonShared means the container creates a new controller for each request, so each rotation gets
  /// its own instance and its own maps.
  /// </summary>
  [Export]
  [PartCreationPolicy(CreationPolicy.NonShared)]
  public class RotationController : Controller {

    private readonly CompositionContainer _container;
    private readonly IStandController _standController;
    private readonly ManagementController _managementController;
    private readonly Management _management;

    /// <summary>
    /// This is the rotation whose RotationEventCollection the controller mirrors. The field is
    /// public, but the reference cannot be reassigned.
    /// </summary>
    public readonly Rotation _rotation;

    public RotationViewModel _rotationViewModel;
    public RotationPropertiesViewModel _rotationPropertiesViewModel;
    public RotationEventListViewModel _rotationEventListViewModel;

    /// <summary>
    /// These commands are kept as fields so that RotationEventListViewModelPropertyChanged can
    /// raise CanExecuteChanged on them.
    /// </summary>
    private readonly DelegateCommand _addEventCommand;
    private readonly DelegateCommand _deleteEventCommand;
    /// <summary>
    /// Both maps are keyed by event instance and are filled and emptied together. Adding the same
    /// event twice makes Dictionary.Add throw ArgumentException.
    /// </summary>
    private readonly Dictionary<RotationEvent, RotationEventController> _rotationEventControllers;
    private readonly Dictionary<RotationEvent, RotationEventDefaultViewModel> _rotationEventViewModels;


    /// <summary>
    /// Only rotation and rotationViewModel are null-checked. The list view model and management
    /// controller are dereferenced below, so passing null for either fails with
    /// NullReferenceException.
    /// </summary>
    [ImportingConstructor]
    public RotationController(CompositionContainer container,
                              IStandController standController,
                              ManagementController managementController,
                              Management management, 
                              Rotation rotation,
                              RotationViewModel rotationViewModel,
                              RotationPropertiesViewModel rotationPropertiesViewModel,
                              RotationEventListViewModel rotationEventListViewModel) {
      if (rotation == null) throw new ArgumentNullException("rotation");
      if (rotationViewModel == null) throw new ArgumentNullException("rotationViewModel");

      _container = container;
      _standController = standController;
      _managementController = managementController;
      _management = management;
      _rotation = rotation;
      _rotationViewModel = rotationViewModel;
      _rotationPropertiesViewModel = rotationPropertiesViewModel;
      _rotationEventListViewModel = rotationEventListViewModel;

      _addEventCommand = new DelegateCommand(AddEvent, CanAddEvent);
      _deleteEventCommand = new DelegateCommand(DeleteEvent, CanDeleteEvent);
      _rotationEventListViewModel.AddEventCommand = _addEventCommand;
      _rotationEventListViewModel.DeleteEventCommand = _deleteEventCommand;
      _rotationEventListViewModel.AddRotationCommand = _managementController.AppendNewCommand;
      _rotationEventListViewModel.DeleteLastRotationCommand = _managementController.DeleteLastCommand;
      _rotationEventListViewModel.DeleteSelectedRotationCommand = _managementController.DeleteSelectedCommand;
      _rotationEventListViewModel.CloneSelectedRotationCommand = _managementController.CloneSelectedCommand;
      _rotationEventListViewModel.ResetSelectedRotationCommand = _managementController.ResetSelectedCommand;
      _rotationEventViewModels = new Dictionary<RotationEvent, RotationEventDefaultViewModel>();
      _rotationEventControllers = new Dictionary<RotationEvent, RotationEventController>();

      AddWeakEventListener(_rotationEventListViewModel, RotationEventListViewModelPropertyChanged);
      AddWeakEventListener(_rotation.RotationEventCollection, RotationEventCollectionChanged);

      // This is an ordinary strong subscription, unlike the two listeners above, and Detach
      // removes it.
      RotationEventListSelectionChanged += _managementController.OnRotationEventListSelectionChanged;
    }



    /// <summary>
    /// Each event still in the collection must have an entry in the view-model map, which holds for
    /// events that arrived through an Add notification. For an event without one, the indexer
    /// throws KeyNotFoundException.
    /// </summary>
    public void Detach() {
      RemoveWeakEventListener(_rotation.RotationEventCollection, RotationEventCollectionChanged);
      RemoveWeakEventListener(_rotationEventListViewModel, RotationEventListViewModelPropertyChanged);
      RotationEventListSelectionChanged -= _managementController.OnRotationEventListSelectionChanged;
      foreach (RotationEvent rotationEvent in _rotation.RotationEventCollection) {
        RemoveWeakEventListener(_rotationEventViewModels[rotationEvent], _managementController.RotationEventViewModelPropertyChanged);
        _rotationEventViewModels[rotationEvent].Detach();
      }
    }


    /// <summary>
    /// Always true, so the add command stays enabled whatever the selection or validity.
    /// </summary>
    public bool CanAddEvent() {
      return true;
    }


    /// <summary>
    /// A fresh AddEventController is taken from the container and must be initialized with the
    /// rotation before Run. Any event it puts into the collection is picked up by
    /// RotationEventCollectionChanged, not here.
    /// </summary>
    public void AddEvent() {
      var controller = _container.GetExportedValue<AddEventController>();
      controller.Initialize(_rotation);
      controller.Run();
    }

    
    /// <summary>
    /// Both conditions are needed: a selection must exist and the collection must hold at least one
    /// event.
    /// </summary>
    public bool CanDeleteEvent() {
      return _rotationEventListViewModel.SelectedEventViewModel != null && _rotation.RotationEventCollection.Count > 0;
    }


    /// <summary>
    /// Only the selected event is removed from the collection. Unhooking and detaching its view
    /// model happen in the Remove branch of RotationEventCollectionChanged.
    /// </summary>
    public void DeleteEvent() {
      _rotation.RotationEventCollection.Remove(_rotationEventListViewModel.SelectedEventViewModel.RotationEvent);
    }


    /// <summary>
    /// Uses the same rule as deletion, so exporting is possible only while an event is selected and
    /// the collection is not empty.
    /// </summary>
    public bool CanExportEvents() {
      return CanDeleteEvent();
    }


    public event System.EventHandler<RotationEventListSelectionChangedEventArgs> RotationEventListSelectionChanged;

    /// <summary>
    /// Returns the live map, not a copy, so callers see later additions and removals.
    /// </summary>
    public Dictionary<RotationEvent, RotationEventDefaultViewModel> RotationEventViewModels {
      get { return _rotationEventViewModels; }
    }

    
    /// <summary>
    /// Picks a view model type by testing the event's runtime type in order, and the first test
    /// that matches wins. The matching view comes from the container. An event of any type not
    /// tested here gets the default view and RotationEventDefaultViewModel.
    /// </summary>
    private RotationEventDefaultViewModel CreateRotationEventViewModel(RotationEvent rotationEvent) {

      RotationEventDefaultViewModel viewModel;
      if (rotationEvent is RotationChopperRoller)
      {
        var view = _container.GetExportedValue<IRotationEventChopperRollerView>();
        viewModel = new RotationEventChopperRollerViewModel(view, _management, _rotation, (RotationChopperRoller)rotationEvent);
      }
      else if (rotationEvent is RotationClearingThin)
      {
        var view = _container.GetExportedValue<IRotationEventClearingThinView>();
        viewModel = new RotationEventClearingThinViewModel(view, _management, _rotation, (RotationClearingThin)rotationEvent);
      }
      else if (rotationEvent is RotationCoppiceHarvestingThin)
      {
        var view = _container.GetExportedValue<IRotationEventCoppiceHarvestingThinView>();
        viewModel = new RotationEventCoppiceHarvestingThinViewModel(view, _management, _rotation, (RotationCoppiceHarvestingThin)rotationEvent);
      }
      else if (rotationEvent is RotationFertilization)
      {
        var view = _container.GetExportedValue<IRotationEventFertilizationView>();
        viewModel = new RotationEventFertilizationViewModel(view, _management, _rotation, (RotationFertilization)rotationEvent);
      }
      else if (rotationEvent is RotationPestAndDisease)
      {
        var view = _container.GetExportedValue<IRotationEventPestAndDiseaseView>();
        viewModel = new RotationEventPestAndDiseaseViewModel(view, _management, _rotation, (RotationPestAndDisease)rotationEvent);
      }
      else if (rotationEvent is RotationForestFire)
      {
        var view = _container.GetExportedValue<IRotationEventForestFireView>();
        viewModel = new RotationEventForestFireViewModel(view, _management, _rotation, (RotationForestFire)rotationEvent);
      }
      else if (rotationEvent is RotationHarvestingThin)
      {
        var view = _container.GetExportedValue<IRotationEventHarvestingThinView>();
        viewModel = new RotationEventHarvestingThinViewModel(view, _management, _rotation, (RotationHarvestingThin)rotationEvent);
      }
      else if (rotationEvent is RotationLimbPruning)
      {
        var view = _container.GetExportedValue<IRotationEventLimbPruningView>();
        viewModel = new RotationEventLimbPruningViewModel(view, _management, _rotation, (RotationLimbPruning)rotationEvent);
      }
      else if (rotationEvent is RotationTermiteChange)
      {
        var view = _container.GetExportedValue<IRotationEventTermiteChangeView>();
        viewModel = new RotationEventTermiteChangeViewModel(view, _management, _rotation, (RotationTermiteChange)rotationEvent);
      }
      else if (rotationEvent is RotationTreeLoss)
      {
        var view = _container.GetExportedValue<IRotationEventTreeLossView>();
        viewModel = new RotationEventTreeLossViewModel(view, _management, _rotation, (RotationTreeLoss)rotationEvent);
      }
      else if (rotationEvent is RotationTreePlanting)
      {
        var view = _container.GetExportedValue<IRotationEventTreePlantingView>();
        viewModel = new RotationEventTreePlantingViewModel(view, _management, _rotation, (RotationTreePlanting)rotationEvent);
      }
      else if (rotationEvent is RotationTreeRegeneration)
      {
        var view = _container.GetExportedValue<IRotationEventTreeRegenerationView>();
        viewModel = new RotationEventTreeRegenerationViewModel(view, _management, _rotation, (RotationTreeRegeneration)rotationEvent);
      }
      else if (rotationEvent is RotationWeedControl)
      {
        var view = _container.GetExportedValue<IRotationEventWeedControlView>();
        viewModel = new RotationEventWeedControlViewModel(view, _management, _rotation, (RotationWeedControl)rotationEvent);
      }
      else
      {
        var view = _container.GetExportedValue<IRotationEventDefaultView>();
        viewModel = new RotationEventDefaultViewModel(view, _management, _rotation, rotationEvent);
      }
      return viewModel;
    }


    /// <summary>
    /// For an Add of two events in one notification, the loop runs twice and each map gains two
    /// entries. Each event's view model also goes into the list view model and into the stand
    /// controller's ViewModelList.
    /// </summary>
    private void RotationEventCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {

      switch (e.Action) {
        case NotifyCollectionChangedAction.Add:
          foreach (RotationEvent item in e.NewItems) {
            var viewModel = CreateRotationEventViewModel(item);
            // The controller is kept only in _rotationEventControllers. Its
            // RotationEventPropertyChanged event is the route by which edits mark the stand as
            // changed.
            var controller = new RotationEventController(_container, _standController, _rotation, item, viewModel);
            controller.RotationEventPropertyChanged += RotationEventControllerRotationEventPropertyChanged;
            _rotationEventListViewModel.RotationEventViewModels.Add(viewModel);
            _rotationEventViewModels.Add(item, viewModel);
            _rotationEventControllers.Add(item, controller);
            _standController.ViewModelList.Add(viewModel);
            AddWeakEventListener(_rotationEventViewModels[item], _managementController.RotationEventViewModelPropertyChanged);
          }
          break;
        case NotifyCollectionChangedAction.Remove:
          foreach (RotationEvent item in e.OldItems) {
            // The map entry is still needed by this line and the next three lines, so it is
            // removed only after the view model has been unhooked, taken out of both lists and
            // detached.
            RemoveWeakEventListener(_rotationEventViewModels[item], _managementController.RotationEventViewModelPropertyChanged);
            _standController.ViewModelList.Remove(_rotationEventViewModels[item]);
            _rotationEventListViewModel.RotationEventViewModels.Remove(_rotationEventViewModels[item]);
            _rotationEventViewModels[item].Detach();
            _rotationEventViewModels.Remove(item);
            _rotationEventControllers.Remove(item);
          }
          break;
        case NotifyCollectionChangedAction.Reset:
          // Reset carries no old items and the collection is already empty, so the map is the
          // record of the view models to unhook and detach before the Clear calls below.
          foreach (RotationEventDefaultViewModel viewModel in _rotationEventViewModels.Values) {
            RemoveWeakEventListener(viewModel, _managementController.RotationEventViewModelPropertyChanged);
            viewModel.Detach();
            _standController.ViewModelList.Remove(viewModel);
          }
          // These Clear calls come after the loop because the loop reads the view models from
          // _rotationEventViewModels.
          _rotationEventListViewModel.RotationEventViewModels.Clear();
          _rotationEventViewModels.Clear();
          _rotationEventControllers.Clear();
          break;
        // A move changes only order, so the maps need no change. The list view model keeps its
        // earlier order.
        case NotifyCollectionChangedAction.Move:
          break;
        // Any other action, such as Replace, ends here and throws.
        default:
          throw new NotSupportedException("This kind of rotationEvents collection change is not supported.");
      }
    }


    /// <summary>
    /// Any property change reported by any event's controller marks the whole stand as having
    /// unsaved changes.
    /// </summary>
    private void RotationEventControllerRotationEventPropertyChanged(object sender, EventArgs e) {
      _standController.Stand.HasChanges = true;
    }


    /// <summary>
    /// Property names are compared as plain strings. IsValid and SelectedEventViewModel refresh
    /// both commands' enabled state.
    /// </summary>
    private void RotationEventListViewModelPropertyChanged(object sender, PropertyChangedEventArgs e) {
      if (e.PropertyName == "IsValid" || e.PropertyName == "SelectedEventViewModel") {
        _addEventCommand.RaiseCanExecuteChanged();
        _deleteEventCommand.RaiseCanExecuteChanged();
      }
      if (e.PropertyName == "SelectedEventViewModel") {
        // The selection event is raised only for a non-null selection, so clearing the selection
        // does not notify the management controller.
        if (_rotationEventListViewModel.SelectedEventViewModel != null) {
          if (RotationEventListSelectionChanged != null) {
            RotationEventListSelectionChanged(this, new RotationEventListSelectionChangedEventArgs(_rotationViewModel, _rotationEventListViewModel));
          }
        }
      }
    }
  }
}
