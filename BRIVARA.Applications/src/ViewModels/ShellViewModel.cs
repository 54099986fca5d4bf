/*
 * Backs the main window. It holds the commands, embedded tab views, validity and busy flags and
 * tab selection that the window binds to. Each settable property is assigned from outside and
 * raises a change notification. On construction it restores the window's saved position and size
 * from application settings, but only if the saved rectangle fits on the virtual screen. When the
 * window closes it writes the bounds back to those settings. The view's Closing event is re-raised
 * as this class's own Closing event, so subscribers can cancel the close.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.NCAS;
using System.NCAS.Applications;
using System.Windows;
using System.Windows.Input;
using BRIVARA.Applications.Properties;
using BRIVARA.Applications.Services;
using BRIVARA.Applications.Views;

namespace BRIVARA.Applications.ViewModels
{
	[Export]
	public class ShellViewModel : ViewModel<IShellView> {
	    private string _title;
		/// <summary>
		/// All command fields stay null until assigned through their properties, so buttons bound
		/// to an unassigned command have nothing to execute.
		/// </summary>
		private ICommand _aboutCommand;
        private ICommand _helpCommand;
        private ICommand _mappingToolCommand;
        private ICommand _calculatorCommand;
        private ICommand _navigateToCommand;
        private ICommand _newCommand;
        private ICommand _saveCommand;
        private ICommand _loadCommand;
        private ICommand _exitCommand;
        private ICommand _exportFullCAMCommand;
        private ICommand _outputDebugMessagesCommand;

        /// <summary>
        /// Every validity flag starts true, so the shell reports valid until some caller sets a
        /// flag to false.
        /// </summary>
        private bool _isValid = true;
        private bool _isBusy;
        private bool _isValidProjectInformation = true;
        private bool _isValidManagement = true;
        private bool _isValidTree = true;
        private bool _isValidProjectManagementTrees = true;

        private IProjectInformationView _projectInformationView;
        private IManagementView _managementView;
        private ITreeListView _treeListView;
        private IResultsView _resultsView;

        /// <summary>
        /// No tab is marked selected until SetSelectedTab is first assigned.
        /// </summary>
        private bool _projectTabSelected = false;
        private bool _managementTabSelected = false;
        private bool _treesTabSelected = false;
        private bool _resultsTabSelected = false;

        /// <summary>
        /// The trees tab is hidden until something sets TreesTabVisibility.
        /// </summary>
        private Visibility _treesTabVisibility = Visibility.Collapsed;

        private string _busyText;

        [ImportingConstructor]
        public ShellViewModel(IShellView view, IPresentationService presentationService) : base(view) {
            // These handlers link the view's lifetime to this view model: Closing is relayed
            // outward and Closed saves the window bounds.
            view.Closing += ViewClosing;
            view.Closed += ViewClosed;

            // Initialize sizes and locations

            if (Settings.Default.Left >= 0 &&
                Settings.Default.Top >= 0 &&
                Settings.Default.Width > 0 &&
                Settings.Default.Height > 0 &&
                Settings.Default.Left + Settings.Default.Width <= presentationService.VirtualScreenWidth &&
                Settings.Default.Top + Settings.Default.Height <= presentationService.VirtualScreenHeight) {
                // Saved bounds are applied only when the left and top are non-negative, the size
                // is positive and the rectangle ends inside the virtual screen; for example, Left
                // 1800 with Width 400 on a 1920-wide virtual screen ends at 2200, so the view
                // keeps its default placement.
                ViewCore.Left = Settings.Default.Left;
                ViewCore.Top = Settings.Default.Top;
                ViewCore.Height = Settings.Default.Height;
                ViewCore.Width = Settings.Default.Width;
            }

            // The maximized state is restored even when the saved bounds were rejected above.
            ViewCore.IsMaximized = Settings.Default.IsMaximized;
        }

        public Uri ContactLink {
            // A new Uri is built on every read, so an empty or malformed link string makes the
            // getter throw instead of returning null.
            get { return new Uri(BRIVARAApplicationInfo.ContactLink); }
        }

        public Uri HomeLink {
            get { return new Uri(BRIVARAApplicationInfo.HomeLink); }
        }

        public Uri CopyrightLink {
            get { return new Uri(BRIVARAApplicationInfo.CopyrightLink); }
        }

        public Uri DisclaimerLink {
            get { return new Uri(BRIVARAApplicationInfo.DisclaimerLink); }
        }

        public Uri PrivacyLink {
            get { return new Uri(BRIVARAApplicationInfo.PrivacyLink); }
        }

        public Uri HelpLink
        {
            get { return new Uri(BRIVARAApplicationInfo.HelpLink); }
        }

		/// <summary>
		/// Like the other command setters, assigning the same instance again is a no-op and raises
		/// no notification.
		/// </summary>
		public ICommand NavigateToCommand {
			get { return _navigateToCommand; }
			set {
				if (_navigateToCommand == value) {
					return;
				}
				_navigateToCommand = value;
				RaisePropertyChanged("NavigateToCommand");
			}
		}

        public ICommand HelpCommand
        {
            get { return _helpCommand; }
            set
            {
                if (_helpCommand == value)
                {
                    return;
                }
                _helpCommand = value;
                RaisePropertyChanged("HelpCommand");
            }
        }

        public ICommand MappingToolCommand {
            get { return _mappingToolCommand; }
            set {
                if (_mappingToolCommand == value) {
                    return;
                }
                _mappingToolCommand = value;
                RaisePropertyChanged("MappingToolCommand");
            }
        }

        public ICommand CalculatorCommand {
            get { return _calculatorCommand; }
            set {
                if (_calculatorCommand == value) {
                    return;
                }
                _calculatorCommand = value;
                RaisePropertyChanged("CalculatorCommand");
            }
        }

        public ICommand AboutCommand {
            get { return _aboutCommand; }
            set {
                if (_aboutCommand == value) {
                    return;
                }
                _aboutCommand = value;
                RaisePropertyChanged("AboutCommand");
            }
        }

        public ICommand NewCommand
        {
            get { return _newCommand; }
            set
            {
                if (_newCommand == value)
                {
                    return;
                }
                _newCommand = value;
                RaisePropertyChanged("NewCommand");
            }
        }

        public ICommand SaveCommand
        {
            get { return _saveCommand; }
            set
            {
                if (_saveCommand == value)
                {
                    return;
                }
                _saveCommand = value;
                RaisePropertyChanged("SaveCommand");
            }
        }

        public ICommand LoadCommand
        {
            get { return _loadCommand; }
            set
            {
                if (_loadCommand == value)
                {
                    return;
                }
                _loadCommand = value;
                RaisePropertyChanged("LoadCommand");
            }
        }

        public ICommand ExportFullCAMCommand
        {
            get { return _exportFullCAMCommand; }
            set
            {
                if (_exportFullCAMCommand == value)
                {
                    return;
                }
                _exportFullCAMCommand = value;
                RaisePropertyChanged("ExportFullCAMCommand");
            }
        }

        public ICommand ExitCommand
        {
            get { return _exitCommand; }
            set
            {
                if (_exitCommand == value)
                {
                    return;
                }
                _exitCommand = value;
                RaisePropertyChanged("ExitCommand");
            }
        }

        public ICommand OutputDebugMessagesCommand
        {
            get { return _outputDebugMessagesCommand; }
            set
            {
                if (_outputDebugMessagesCommand == value)
                {
                    return;
                }
                _outputDebugMessagesCommand = value;
                RaisePropertyChanged("OutputDebugMessagesCommand");
            }
        }

        /// <summary>
        /// Write-only: callers select a tab here and bindings read the four Selected properties.
        /// All four flags are cleared first, so at most one is true afterwards; a value outside the
        /// enum leaves all four false.
        /// </summary>
        public selectedTab SetSelectedTab
        {
            set
            {
                _projectTabSelected = false;
                _managementTabSelected = false;
                _treesTabSelected = false;
                _resultsTabSelected = false;

                switch (value)
                {
                    case selectedTab.ProjectTab:
                        _projectTabSelected = true;
                        break;
                    case selectedTab.ManagementTab:
                        _managementTabSelected = true;
                        break;
                    case selectedTab.TreesTab:
                        _treesTabSelected = true;
                        break;
                    case selectedTab.ResultsTab:
                        _resultsTabSelected = true;
                        break;
                }
                // All four notifications are raised because both the previously selected flag and
                // the new one may have changed, and the old selection is not tracked.
                RaisePropertyChanged("ProjectTabSelected");
                RaisePropertyChanged("ManagementTabSelected");
                RaisePropertyChanged("TreesTabSelected");
                RaisePropertyChanged("ResultsTabSelected");
            }
        }

        public bool ProjectTabSelected
        {
            get
            {
                return _projectTabSelected;
            }
        }

        public bool ManagementTabSelected
        {
            get
            {
                return _managementTabSelected;
            }
        }

        public bool TreesTabSelected
        {
            get
            {
              return _treesTabSelected;
            }
        }

        public bool ResultsTabSelected
        {
            get
            {
                return _resultsTabSelected;
            }
        }

        public string Title {
            get { return _title; }
            set {
                // String == compares by value, so assigning an equal title from a different string
                // instance raises no notification.
                if (_title == value) {
                    return;
                }
                _title = value;
                RaisePropertyChanged("Title");
            }
        }

        public bool IsValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid == value)
                {
                    return;
                }
                _isValid = value;
                RaisePropertyChanged("IsValid");
            }
        }

        public bool IsValidProjectInformation
        {
            get
            {
                return _isValidProjectInformation;
            }
            set
            {
                if (_isValidProjectInformation == value)
                {
                    return;
                }
                _isValidProjectInformation = value;
                RaisePropertyChanged("IsValidProjectInformation");
            }
        }

        public bool IsValidManagement
        {
            get
            {
                return _isValidManagement;
            }
            set
            {
                if (_isValidManagement == value)
                {
                    return;
                }
                _isValidManagement = value;
                RaisePropertyChanged("IsValidManagement");
            }
        }

        public bool IsValidTree
        {
            get
            {
                return _isValidTree;
            }
            set
            {
                if (_isValidTree == value)
                {
                    return;
                }
                _isValidTree = value;
                RaisePropertyChanged("IsValidTree");
            }
        }

        /// <summary>
        /// Always true and has no setter, so the results tab never reports itself invalid through
        /// this property.
        /// </summary>
        public bool IsValidResults
        {
            get
            {
                return true;
            }
        }

        public bool IsValidProjectManagementTrees
        {
            get
            {
                return _isValidProjectManagementTrees;
            }
            set
            {
                if (_isValidProjectManagementTrees == value)
                {
                    return;
                }
                _isValidProjectManagementTrees = value;
                RaisePropertyChanged("IsValidProjectManagementTrees");
            }
        }

        public string BusyText
        {
            get
            {
                return _busyText;
            }
            set
            {
                if (_busyText == value)
                {
                    return;
                }
                _busyText = value;
                RaisePropertyChanged("BusyText");
            }
        }

        /// <summary>
        /// IsBusy and BusyText are independent: setting one does not change or notify the other.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return _isBusy;
            }
            set
            {
                if (_isBusy == value)
                {
                    return;
                }
                _isBusy = value;
                RaisePropertyChanged("IsBusy");
            }
        }

        /// <summary>
        /// These view properties hold the tab content views that controllers assign, for example
        /// the results view set by the results controller's Initialize.
        /// </summary>
        public IProjectInformationView ProjectInformationView
        {
            get
            {
                return _projectInformationView;
            }
            set
            {
                if (_projectInformationView == value)
                {
                    return;
                }
                _projectInformationView = value;
                RaisePropertyChanged("ProjectInformationView");
            }
        }

        public IManagementView ManagementView
        {
            get
            {
                return _managementView;
            }
            set
            {
                if (_managementView == value)
                {
                    return;
                }
                _managementView = value;
                RaisePropertyChanged("ManagementView");
            }
        }

        public ITreeListView TreeListView
        {
            get
            {
                return _treeListView;
            }
            set
            {
                if (_treeListView == value)
                {
                    return;
                }
                _treeListView = value;
                RaisePropertyChanged("TreeListView");
            }
        }

        public IResultsView ResultsView
        {
            get
            {
                return _resultsView;
            }
            set
            {
                if (_resultsView == value)
                {
                    return;
                }
                _resultsView = value;
                RaisePropertyChanged("ResultsView");
            }
        }

        public Visibility TreesTabVisibility {
            get { return _treesTabVisibility; }
            // Unlike the other setters there is no equality check, so every assignment raises a
            // notification even when the value is unchanged.
            set
            {
                _treesTabVisibility = value;
                RaisePropertyChanged("TreesTabVisibility");
            }
        }

        /// <summary>
        /// Values map one to one onto the four Selected flags that SetSelectedTab sets.
        /// </summary>
        public enum selectedTab
        {
            ProjectTab,
            ManagementTab,
            TreesTab,
            ResultsTab
        }

        /// <summary>
        /// Subscribers receive the CancelEventArgs from the view's own Closing event, so setting
        /// Cancel to true acts on that close.
        /// </summary>
        public event CancelEventHandler Closing;

	    public void Show() {
            ViewCore.Show();
	    }

        public void Close()
        {
            ViewCore.Close();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "e", Justification = "Names match across classes")]
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "sender", Justification = "Names match across classes")]
        protected virtual void OnClosing(CancelEventArgs e) {
            // The null check skips raising the event when there are no subscribers.
            if (Closing != null) {
                Closing(this, e);
            }
        }

        private void ViewClosing(object sender, CancelEventArgs e) {
            OnClosing(e);
        }

        private void ViewClosed(object sender, EventArgs e) {
            // These writes provide the values the constructor's bounds check reads on the next
            // construction; maximized state is stored separately from the position and size.
            Settings.Default.Left = ViewCore.Left;
            Settings.Default.Top = ViewCore.Top;
            Settings.Default.Height = ViewCore.Height;
            Settings.Default.Width = ViewCore.Width;
            Settings.Default.IsMaximized = ViewCore.IsMaximized;
        }
	}
}
