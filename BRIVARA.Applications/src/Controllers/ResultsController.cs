/*
 * Connects the results screen to the shell: the constructor stores the injected shell and results
 * view models, and Initialize must then be called to publish the results view on the shell and
 * register its view model with the stand controller.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using BRIVARA.Applications.ViewModels;
using System.NCAS.Applications;

namespace BRIVARA.Applications.Controllers
{
    [Export]
    public class ResultsController : Controller
    {
        private readonly CompositionContainer _container;
        private readonly IStandController _standController;
        private readonly ShellViewModel _shellViewModel;
        private readonly ResultsViewModel _resultsViewModel;

        [ImportingConstructor]
        public ResultsController(
            CompositionContainer container,
            IStandController standController,
            ShellViewModel shellViewModel,
            ResultsViewModel resultsViewModel)
        {
            _container = container;
            _standController = standController;
            _shellViewModel = shellViewModel;
            _resultsViewModel = resultsViewModel;
        }

        public void Initialize()
        {
            // The `as` cast yields null when the results view does not implement IResultsView, so
            // the shell would then hold no results view rather than throw.
            _shellViewModel.ResultsView = _resultsViewModel.View as Views.IResultsView;
            
            // Adding to the stand controller's list places the results view model alongside the
            // other view models that controller keeps.
            _standController.ViewModelList.Add(_resultsViewModel);
        }

        public ResultsViewModel ResultsViewModel
        {
            get
            {
                return _resultsViewModel;
            }
        }
    }
}
