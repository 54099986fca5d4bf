namespace BRIVARA.Applications.Views
{
    // The views of the typed rotation events. Each is a default event view of its own contract, so
    // RotationController can ask the container for the view that fits an event's type.

    public interface IRotationEventChopperRollerView : IRotationEventDefaultView { }
    public interface IRotationEventClearingThinView : IRotationEventDefaultView { }
    public interface IRotationEventCoppiceHarvestingThinView : IRotationEventDefaultView { }
    public interface IRotationEventFertilizationView : IRotationEventDefaultView { }
    public interface IRotationEventPestAndDiseaseView : IRotationEventDefaultView { }
    public interface IRotationEventForestFireView : IRotationEventDefaultView { }
    public interface IRotationEventHarvestingThinView : IRotationEventDefaultView { }
    public interface IRotationEventLimbPruningView : IRotationEventDefaultView { }
    public interface IRotationEventTermiteChangeView : IRotationEventDefaultView { }
    public interface IRotationEventTreeLossView : IRotationEventDefaultView { }
    public interface IRotationEventTreePlantingView : IRotationEventDefaultView { }
    public interface IRotationEventTreeRegenerationView : IRotationEventDefaultView { }
    public interface IRotationEventWeedControlView : IRotationEventDefaultView { }
}
