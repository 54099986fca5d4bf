/*
 * Shows an About dialog owned by the shell's window. Initialize must run before Run, because it
 * resolves the view from the composition container and builds the view model that Run then
 * displays.
 */
namespace BRIVARA.Applications.Controllers
{
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.NCAS.Applications;
    using BRIVARA.Applications.ViewModels;
    using BRIVARA.Applications.Views;

    [Export]
    public class AboutController : Controller
    {
        private readonly CompositionContainer _container;
        private readonly ShellViewModel _shellViewModel;
        /// <summary>
        /// Null until Initialize runs; Run and Close both dereference it.
        /// </summary>
        private AboutViewModel _aboutViewModel;

        [ImportingConstructor]
        public AboutController(CompositionContainer container, ShellViewModel shellViewModel)
        {
            _container = container;
            _shellViewModel = shellViewModel;
        }

        public void Initialize()
        {
            IAboutView aboutView = _container.GetExportedValue<IAboutView>();
            _aboutViewModel = new AboutViewModel(aboutView);
        }

        public void Run()
        {
            // The shell's view is passed as the owner of the dialog.
            _aboutViewModel.ShowDialog(_shellViewModel.View);
        }

        private void Close()
        {
            _aboutViewModel.Close();
        }
    }
}
