/*
 * Sets up and runs the main window. It wires the shell's menu commands and initializes the stand
 * controller and the project, tree, management and results controllers. It keeps the shell's title
 * and validity flags current from their property changes, and asks about unsaved changes when the
 * window closes. Initialize must run before Run, and it opens a startup file only after every
 * controller is initialized and the listeners are in place. Shutdown stops the stand and project
 * controllers and then saves the user settings.
 */
using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.NCAS.Applications;
using System.NCAS.Applications.ComponentModel;
using System.NCAS.Applications.Services;
using BRIVARA.Applications.Properties;
using BRIVARA.Applications.Services;
using BRIVARA.Applications.ViewModels;
using BRIVARA.Applications.Views;

namespace BRIVARA.Applications.Controllers
{
    [Export]
    public class ApplicationController : Controller
    {
        private readonly IMessageService _messageService;
        private readonly IStandController _standController;

        private readonly ProjectInformationController _projectInformationController;
        private readonly TreeController _treeController;
        private readonly ManagementController _managementController;
        private readonly ResultsController _resultsController;
        
        private readonly AboutController _aboutController;
        private readonly ShellViewModel _shellViewModel;

        private readonly DelegateCommand _exitCommand;
        private readonly DelegateCommand _aboutCommand;
        private readonly DelegateCommand _helpCommand;
        private readonly DelegateCommand _mappingToolCommand;
        private readonly DelegateCommand _calculatorCommand;

        [ImportingConstructor]
        public ApplicationController(IMessageService messageService,
                                     IPresentationService presentationService,
                                     IStandController standController,
                                     ProjectInformationController projectInformationController,
                                     TreeController treeController,
                                     ManagementController managementController,
                                     ResultsController resultsController,
                                     AboutController aboutController,
                                     ShellViewModel shellViewModel)
        {
            // Only these two dependencies are checked; the others are stored without a null check.
            if (presentationService == null)
            {
                throw new ArgumentNullException("presentationService");
            }

            if (shellViewModel == null)
            {
                throw new ArgumentNullException("shellViewModel");
            }

            // Cultures are set up before any controller or view model is touched.
            presentationService.InitializeCultures();

            _messageService = messageService;
            _standController = standController;
            _projectInformationController = projectInformationController;
            _treeController = treeController;
            _managementController = managementController;
            _resultsController = resultsController;
            
            _aboutController = aboutController;
            _shellViewModel = shellViewModel;
            // ShellViewModelClosing can cancel the close by setting e.Cancel.
            _shellViewModel.Closing += ShellViewModelClosing;

            _exitCommand = new DelegateCommand(Close);
            _aboutCommand = new DelegateCommand(About);
            _helpCommand = new DelegateCommand(Help);
            _mappingToolCommand = new DelegateCommand(MappingTool);
            _calculatorCommand = new DelegateCommand(Calculator);
        }

        public void Initialize(string startupFile)
        {
            _shellViewModel.ExitCommand = _exitCommand;
            _shellViewModel.AboutCommand = _aboutCommand;
            _shellViewModel.HelpCommand = _helpCommand;
            _shellViewModel.MappingToolCommand = _mappingToolCommand;
            _shellViewModel.CalculatorCommand = _calculatorCommand;

            // The stand controller is initialized before the other controllers and before GetTitle
            // reads its Stand.
            _standController.Initialize();
            _projectInformationController.Initialize();
            _treeController.Initialize();
            _managementController.Initialize();
            _resultsController.Initialize();

            _shellViewModel.Title = GetTitle();

            // Listeners are added through the framework's weak-event helper: title updates come
            // from the stand, and validity updates come from the four child view models.
            AddWeakEventListener(_standController.Stand, Stand_PropertyChanged);
            AddWeakEventListener(_projectInformationController.ProjectInformationViewModel, ChildViewModelPropertyChanged);
            AddWeakEventListener(_managementController.ManagementViewModel, ChildViewModelPropertyChanged);
            AddWeakEventListener(_treeController.TreeListViewModel, ChildViewModelPropertyChanged);
            AddWeakEventListener(_resultsController.ResultsViewModel, ChildViewModelPropertyChanged);

            // The flags are computed once here, because the listeners only fire on later IsValid
            // changes.
            InitializeValidStates();

            // An empty string means no startup file. The file loads last, after the listeners are
            // in place, so title changes caused by the load reach the shell.
            if (startupFile != "")
            {
                _standController.LoadFromFile(startupFile);
            }
        }

        private void InitializeValidStates()
        {
            _shellViewModel.IsValidProjectInformation = _projectInformationController.ProjectInformationViewModel.IsValid;
            // Management counts as valid only when project information is valid too.
            _shellViewModel.IsValidManagement = _managementController.ManagementViewModel.IsValid && _shellViewModel.IsValidProjectInformation;
            // Example: with no trees, IsValidTree is false even if the tree list reports valid.
            // IsValid below can still be true, because it does not look at the tree count.
            _shellViewModel.IsValidTree = _treeController.TreeListViewModel.IsValid && _treeController.TreeListViewModel.TreeViewModels.Count > 0;

            _shellViewModel.IsValidProjectManagementTrees =
                _projectInformationController.ProjectInformationViewModel.IsValid &&
                _managementController.ManagementViewModel.IsValid &&
                _treeController.TreeListViewModel.IsValid;
            _shellViewModel.IsValid = _shellViewModel.IsValidProjectManagementTrees;
        }

        public void Run()
        {
            _shellViewModel.Show();
        }

        public void Shutdown()
        {
            _standController.Shutdown();
            _projectInformationController.Shutdown();

            try
            {
                // A failure while saving settings is swallowed, so shutdown ends without reporting
                // it.
                Settings.Default.Save();
            }
            catch (Exception)
            {
                return;
            }            
        }

        private void Help()
        {
            try
            {
                // Building a Uri throws if the link is not an absolute URI. That failure, or any
                // from Process.Start, is caught and ignored, so the command then does nothing
                // visible.
                var finalUri = new Uri(BRIVARAApplicationInfo.HelpLink);
                Process.Start(finalUri.ToString());
            }
            catch (Exception)
            {
                return;
            }
        }

        private void MappingTool()
        {
            try
            {
                // Same parse-and-launch pattern as Help, using MappingToolLink.
                var finalUri = new Uri(BRIVARAApplicationInfo.MappingToolLink);
                Process.Start(finalUri.ToString());
            }
            catch (Exception)
            {
                return;
            }
        }

        private void Calculator()
        {
            try
            {
                var finalUri = new Uri(BRIVARAApplicationInfo.CalculatorLink);
                Process.Start(finalUri.ToString());
            }
            catch (Exception)
            {
                return;
            }
        }

        private void About()
        {
            // The about controller is initialized again on every About command before it runs.
            _aboutController.Initialize();
            _aboutController.Run();
        }

        private void Close()
        {
            _shellViewModel.Close();
        }

        private void ShellViewModelClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Traced cases: with no unsaved changes, the window closes without asking. On Yes, a
            // valid stand is saved, and the close is cancelled if Save returns false; an invalid
            // stand is not saved, and the user is asked whether to exit anyway. On No, the window
            // closes without saving. A null answer cancels the close.
            if (_standController.HasChanges)
            {
                bool? saveChanges = _messageService.ShowQuestion(Resources.SaveChangesQuestion);

                if (saveChanges == true)
                {
                    if (_shellViewModel.IsValid)
                    {
                        e.Cancel = !_standController.Save();
                    }
                    else
                    {
                        e.Cancel = !_messageService.ShowYesNoQuestion(Resources.ExitWithErrorsQuestion);
                    }
                }
                else if (saveChanges == null)
                {
                    e.Cancel = true;
                }
            }
        }

        private string GetTitle()
        {
            // _standController is assigned once in the constructor; the title is the product name,
            // " - " and the stand title.
            if (_standController != null)
            {

                return string.Format("{0} - {1}", ApplicationInfo.ProductName, _standController.Stand.StandTitle);
                
            }

            return ApplicationInfo.ProductName;
        }

        private void Stand_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A HasChanges notification rebuilds the title through GetTitle, just as a StandTitle
            // change does.
            if (e.PropertyName == "HasChanges" || e.PropertyName == "StandTitle")
            {
                _shellViewModel.Title = GetTitle();
            }
        }

        private void ChildViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any child's IsValid change recomputes every flag, not just the one for that child.
            if (e.PropertyName == "IsValid")
            {
                InitializeValidStates();
            }
        }
    }
}
