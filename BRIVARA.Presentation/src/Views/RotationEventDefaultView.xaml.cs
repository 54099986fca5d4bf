/*
 * Serves one user control for every rotation event contract. It is exported under the default
 * event view contract and each of the thirteen typed contracts, and it implements all of them.
 * With the NonShared policy, each import of any of these contracts gets a new instance. It reports
 * its binding validation errors to its view model and focuses firstControl on request.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using BRIVARA.Applications.Views;

namespace BRIVARA.Presentation.Views
{
    /// <summary>
    /// The view of every rotation event, whatever its type: the typed event views add nothing to
    /// the default one.
    /// </summary>
    [Export(typeof(IRotationEventDefaultView)), Export(typeof(IRotationEventChopperRollerView)),
     Export(typeof(IRotationEventClearingThinView)), Export(typeof(IRotationEventCoppiceHarvestingThinView)),
     Export(typeof(IRotationEventFertilizationView)), Export(typeof(IRotationEventPestAndDiseaseView)),
     Export(typeof(IRotationEventForestFireView)), Export(typeof(IRotationEventHarvestingThinView)),
     Export(typeof(IRotationEventLimbPruningView)), Export(typeof(IRotationEventTermiteChangeView)),
     Export(typeof(IRotationEventTreeLossView)), Export(typeof(IRotationEventTreePlantingView)),
     Export(typeof(IRotationEventTreeRegenerationView)), Export(typeof(IRotationEventWeedControlView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class RotationEventDefaultView : UserControl, IRotationEventChopperRollerView, IRotationEventClearingThinView,
        IRotationEventCoppiceHarvestingThinView, IRotationEventFertilizationView, IRotationEventPestAndDiseaseView,
        IRotationEventForestFireView, IRotationEventHarvestingThinView, IRotationEventLimbPruningView,
        IRotationEventTermiteChangeView, IRotationEventTreeLossView, IRotationEventTreePlantingView,
        IRotationEventTreeRegenerationView, IRotationEventWeedControlView
    {
        public RotationEventDefaultView()
        {
            InitializeComponent();
            // A new typed event view needs both an Export attribute and its interface on this
            // class before the container can hand out this control for it.
            ViewValidation.ReportToViewModel(this);
        }

        public void FocusFirstControl()
        {
            firstControl.Focus();
        }
    }
}
