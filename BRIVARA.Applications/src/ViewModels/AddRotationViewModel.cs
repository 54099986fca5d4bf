namespace BRIVARA.Applications.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.NCAS;
    using System.NCAS.Applications;
    using System.Windows.Data;
    using System.Windows.Input;

    using BRIVARA.Applications.Views;
    using BRIVARA.Domain;

    /// <summary>
    /// A view model (View Helper) for the IAddRotationView.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export]
    public class AddRotationViewModel : ViewModel<IAddRotationView>
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AddRotationViewModel"/> is valid.
        /// </summary>
        /// <value><c>true</c> if valid; otherwise, <c>false</c>.</value>
        private bool _isValid = true;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AddRotationViewModel"/> is busy.
        /// </summary>
        /// <value><c>true</c> if busy; otherwise, <c>false</c>.</value>
        private bool _isBusy = true;

        /// <summary>
        /// Model holding of AddRotation command.
        /// </summary>
        private ICommand _addRotationCommand;

        /// <summary>
        /// Model holding of Cancel command.
        /// </summary>
        private ICommand _cancelCommand;

        /// <summary>
        /// Gets or sets the selected <see cref="Species"/>.
        /// </summary>
        /// <value>The selected <see cref="Species"/>.</value>
        private ObjectReference<Species, string> _selectedSpecies;

        /// <summary>
        /// Gets or sets the available <see cref="Species"/>.
        /// </summary>
        /// <value>The available <see cref="Species"/>.</value>
        private List<ObjectReference<Species, string>> _availableSpecies;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AddRotationViewModel"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        private bool _regimeAndFilterEnabled;

        /// <summary>
        /// Controls whether or not regimes are filtered.
        /// </summary>
        private bool _filterRegimes;

        /// <summary>
        /// A list of available <see cref="Regime"/>s to the client.
        /// </summary>
        private readonly ObservableCollection<Regime> _regimes;

        /// <summary>
        /// The regimes collection view.
        /// </summary>
        private readonly ICollectionView _regimesCollectionView;

        /// <summary>
        /// A list of available <see cref="SitePreparationEnum"/>s to the client.
        /// </summary>
        private readonly ObservableCollection<SitePreparationEnum> _availableSitePreparation;

        /// <summary>
        /// A list of available <see cref="PostPlantWeedControlEnum"/>s to the client.
        /// </summary>
        private readonly ObservableCollection<PostPlantWeedControlEnum> _availablePostPlantWeedControl;

        /// <summary>
        /// A list of available <see cref="EndProductEnum"/>s to the client.
        /// </summary>
        private readonly ObservableCollection<EndProductEnum> _availableEndProduct;

        /// <summary>
        /// The value for selected site preperation that is being used to filter regimes.
        /// </summary>
        private SitePreparationEnum _selectedSitePreparation;

        /// <summary>
        /// The value for selected post plant weed control that is being used to filter regimes.
        /// </summary>
        private PostPlantWeedControlEnum _selectedPostPlantWeedControl;

        /// <summary>
        /// The value for selected end product that is being used to filter regimes.
        /// </summary>
        private EndProductEnum _selectedEndProduct;

        /// <summary>
        /// The feedback text shown to the user.
        /// </summary>
        private string _feedbackText;


        /// <summary>
        /// availableSpecies is kept by reference, not copied, so changes the caller makes to the
        /// list show up here.
        /// </summary>
        public AddRotationViewModel(IAddRotationView view, List<ObjectReference<Species, string>> availableSpecies)
            : base(view)
        {
            this._regimes = new ObservableCollection<Regime>();

            // Set _availaibleSpecies reference to availableSpecies.
            this._availableSpecies = availableSpecies;

            // Uses the default collection view of _regimes, so the filter and current item here
            // are shared with any binding to RegimeList.
            this._regimesCollectionView = CollectionViewSource.GetDefaultView(this._regimes);
            if (this._regimesCollectionView == null)
            {
                // The constructor throws here when no default view can be obtained for the regimes
                // collection.
                throw new NullReferenceException("_regimesCollectionView");
            }

            // setup the regimes filter.
            this._regimesCollectionView.Filter = this.OnFilter;

            //  setup the regimes collection view current changed event handler.
            this._regimesCollectionView.CurrentChanged += this.RegimesCollectionView_CurrentChanged;

            //  keep the regime list and filters disabled until a Species is selected.
            this._regimeAndFilterEnabled = false;

            // These values are set as the defaults. The default indicates to the filters
            // to not filter on this property and return all regimes.
            this._filterRegimes = false;
            // Blank (not set) means no filter on that property. See OnFilter.
            this._selectedSitePreparation = SitePreparationEnum.Blank;
            this._selectedPostPlantWeedControl = PostPlantWeedControlEnum.Blank;
            this._selectedEndProduct = EndProductEnum.Blank;

            this._availableSitePreparation = new ObservableCollection<SitePreparationEnum>();

            this._availablePostPlantWeedControl = new ObservableCollection<PostPlantWeedControlEnum>();

            this._availableEndProduct = new ObservableCollection<EndProductEnum>();

            // Subscribes to this instance's own changes so that feedback text is cleared on every
            // other property change.
            this.PropertyChanged += this.AddRotationViewModel_PropertyChanged;
        }

        /// <summary>
        /// Handler for the view model property changed event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The arguments.</param>
        private void AddRotationViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // FeedbackText is excluded because clearing it raises FeedbackText again. Without this
            // check the handler would call itself without end.
            if (e.PropertyName != "FeedbackText")
            {
                // reset the Feedback to nothing any time the user changes anything.
                this.FeedbackText = "";
            }
        }

        /// <summary>
        /// Handler for the regimes collection view current changed event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The arguments.</param>
        private void RegimesCollectionView_CurrentChanged(object sender, EventArgs e)
        {
            // SelectedRegime has no setter and is read from the view's current item, so the view
            // must raise this notification when that item moves.
            this.RaisePropertyChanged("SelectedRegime");
        }

        /// <summary>
        /// The method used for filtering Regimes.
        /// </summary>
        /// <param name="item">The item to filter.</param>
        /// <returns>True or false determing the current status of the filter.</returns>
        private bool OnFilter(object item)
        {
            // Only RegimeForest items can pass, even when filtering is off.
            if ((item is RegimeForest) == false)
            {
                // Return false any items that are not of type RegimeForest
                return false;
            }

            RegimeForest regime = (RegimeForest)item;

            // Verify filtering is enabled.
            if (this._filterRegimes)
            {
                // Check each value in the regime against the current selected value in the UI.
                if ((regime.SitePreparation == this._selectedSitePreparation ||
                     this._selectedSitePreparation == SitePreparationEnum.Blank) &&
                    (regime.PostPlantWeedControl == _selectedPostPlantWeedControl ||
                     _selectedPostPlantWeedControl == PostPlantWeedControlEnum.Blank) &&
                    (regime.EndProduct == _selectedEndProduct ||
                     _selectedEndProduct == EndProductEnum.Blank))
                {
                    // Since filtering is enabled return the item only if all values are filtered correctly.
                    return true;
                }

                // With filtering on, every criterion must match, and a criterion set to Blank
                // always matches. Example: SitePreparation set, the other two Blank, means only
                // site preparation is compared.
                return false;
            }
            else
            {
                // Filtering is disabled return all items.
                return true;
            }
        }

        #region ViewModel Properties

        /// <summary>
        /// Gets or sets a value indicating whether to filter regimes.
        /// </summary>
        public bool FilterRegimes
        {
            get
            {
                return _filterRegimes;
            }

            set
            {
                if (_filterRegimes == value)
                {
                    return;
                }

                // The view must be refreshed after the flag is stored, because OnFilter reads
                // _filterRegimes while it runs.
                this._filterRegimes = value;
                this.RaisePropertyChanged("FilterRegimes");

                // Update the regimes displayed in the list box.
                this._regimesCollectionView.Refresh();

                // Update the number of items displayed in list box.
                this.RaisePropertyChanged("FilteredRegimeCount");
            }
        }

        /// <summary>
        /// The observable list of site preperation items.
        /// </summary>
        public ObservableCollection<SitePreparationEnum> AvailableSitePreparation
        {
            get
            {
                return this._availableSitePreparation;
            }
        }

        /// <summary>
        /// Gets or sets the value of the selected site preperation.
        /// </summary>
        public SitePreparationEnum SelectedSitePreparation
        {
            get
            {
                return this._selectedSitePreparation;
            }

            set
            {
                if (this._selectedSitePreparation == value)
                {
                    return;
                }

                this._selectedSitePreparation = value;
                this.RaisePropertyChanged("SelectedSitePreparation");

                // Update the regimes to reflect the current UI filters.
                this.UpdateRegimesCollection();
            }
        }

        /// <summary>
        /// Updates the current regimes list to reflect the current filter values.
        /// </summary>
        private void UpdateRegimesCollection()
        {
            //
            //*** This code is here to insure that selected regimes does not get lost                      ***
            //*** during the update (refresh) of the regimesCollectionView. If the ui changes result in a ***
            //*** change to the selected regime then a OnRegimeChangedDueToFilter event is fired.         ***
            //

            // Create a holder for the regime's name.
            string regimeName = "";

            // See if the SelectedRegime is set.
            if (SelectedRegime != null && SelectedRegime.Name != null)
            {
                // The name, not the object, is captured, because Refresh can move the current
                // item.
                regimeName = SelectedRegime.Name;
            }

            // Refresh the regimesCollectionView
            this._regimesCollectionView.Refresh();

            // See if the regime is changed due to the update.
            if (regimeName != "" && (SelectedRegime == null || SelectedRegime.Name != regimeName))
            {
                // Fire event to notify any one that care that the regime has been updated and needs to 
                // be updated.
                OnRegimeChangedDueToFilter(EventArgs.Empty);
            }

            // Update the number of items displayed in list box.
            this.RaisePropertyChanged("FilteredRegimeCount");
        }


        /// <summary>
        /// The observable list of post plant weed control items.
        /// </summary>
        public ObservableCollection<PostPlantWeedControlEnum> AvailablePostPlantWeedControl
        {
            get
            {
                return this._availablePostPlantWeedControl;
            }
        }

        /// <summary>
        /// Gets or sets the value of the selected post plant weed control.
        /// </summary>
        public PostPlantWeedControlEnum SelectedPostPlantWeedControl
        {
            get
            {
                return this._selectedPostPlantWeedControl;
            }

            set
            {
                if (this._selectedPostPlantWeedControl == value)
                {
                    return;
                }

                this._selectedPostPlantWeedControl = value;
                this.RaisePropertyChanged("SelectedPostPlantWeedControl");

                // Update the regimes to reflect the current UI filters.
                this.UpdateRegimesCollection();
            }
        }


        /// <summary>
        /// The observable list of end products items.
        /// </summary>
        public ObservableCollection<EndProductEnum> AvailableEndProduct
        {
            get
            {
                return this._availableEndProduct;
            }
        }

        /// <summary>
        /// Gets or sets the value of the selected end product.
        /// </summary>
        public EndProductEnum SelectedEndProduct
        {
            get
            {
                return this._selectedEndProduct;
            }

            set
            {
                if (this._selectedEndProduct == value)
                {
                    return;
                }

                this._selectedEndProduct = value;
                this.RaisePropertyChanged("SelectedEndProduct");

                // Update the regimes to reflect the current UI filters.
                this.UpdateRegimesCollection();
            }
        }

        /// <summary>
        /// Event handler to raise Property Changed events for all UI Props that could 
        /// get set by client code.
        /// </summary>
        public void SelectedFiltersChanged()
        {
            RaisePropertyChanged("SelectedSitePreparation");
            RaisePropertyChanged("SelectedPostPlantWeedControl");
            RaisePropertyChanged("SelectedEndProduct");

            // Update the number of items displayed in list box.
            this.RaisePropertyChanged("FilteredRegimeCount");
        }


        /// <summary>
        /// Raises an event that the selected filter regime changed.
        /// </summary>
        public event SelectedRegimeChangedDueToFilterEventHandler RegimeChangedDueToFilter;

        /// <summary>
        /// The handler is copied to a local first, so an unsubscribe on another thread between the
        /// null check and the call cannot cause a null call.
        /// </summary>
        protected virtual void OnRegimeChangedDueToFilter(EventArgs e)
        {
            SelectedRegimeChangedDueToFilterEventHandler handler = this.RegimeChangedDueToFilter;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Gets or sets the AddRotation command.
        /// </summary>
        /// <value>The AddRotation command.</value>
        public ICommand AddRotationCommand
        {
            get
            {
                return _addRotationCommand;
            }

            set
            {
                if (this._addRotationCommand != value)
                {
                    this._addRotationCommand = value;
                    this.RaisePropertyChanged("AddRotationCommand");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Cancel command.
        /// </summary>
        /// <value>The Cancel command.</value>
        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand;
            }

            set
            {
                if (_cancelCommand != value)
                {
                    this._cancelCommand = value;
                    this.RaisePropertyChanged("CancelCommand");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="AddRotationViewModel"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        public bool IsEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AddRotationViewModel"/> is valid.
        /// </summary>
        /// <value><c>true</c> if valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get
            {
                return this._isValid;
            }

            set
            {
                if (this._isValid == value)
                {
                    return;
                }

                this._isValid = value;
                this.RaisePropertyChanged("IsValid");
            }
        }

        /// <summary>
        /// Gets or sets a feedback text that is shown to the user. It is cleared
        /// whenever any other property of this view model changes.
        /// </summary>
        public string FeedbackText
        {
            get
            {
                return _feedbackText;
            }

            set
            {
                this._feedbackText = value;
                this.RaisePropertyChanged("FeedbackText");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the regime list and filters are enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        public bool RegimeAndFilterEnabled
        {
            get
            {
                return this._regimeAndFilterEnabled;
            }

            // This setter has no equality check, so it raises the change every time it is set.
            private set
            {
                this._regimeAndFilterEnabled = value;
                this.RaisePropertyChanged("RegimeAndFilterEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the selected species.
        /// </summary>
        /// <value>The selected species.</value>
        public ObjectReference<Species, string> SelectedSpecies
        {
            get
            {
                return this._selectedSpecies;
            }

            set
            {
                // Reference comparison. Selecting an equal but different reference still counts as
                // a change.
                if (this._selectedSpecies == value)
                {
                    return;
                }

                this._selectedSpecies = value;

                // Any species selection activates the filter and regime list.
                this.RegimeAndFilterEnabled = true;

                // RegimeAndFilterEnabled is set first. Selecting a species never disables it
                // again, even when the value is null.
                this.RaisePropertyChanged("SelectedSpecies");

                // Fire off selected regime changed in case the selection of 
                // species before regime turned on the regime list.
                this.RaisePropertyChanged("SelectedRegime");

                // Raised so that bindings re-read the command after a species is chosen.
                this.RaisePropertyChanged("AddRotationCommand");
            }
        }

        /// <summary>
        /// Gets the available species to the client.
        /// </summary>
        /// <value>The available species to the client.</value>
        public List<ObjectReference<Species, string>> AvailableSpecies
        {
            get
            {
                return this._availableSpecies;
            }
        }

        /// <summary>
        /// Gets the current selected Regime.
        /// </summary>
        /// <value>The selected Regime.</value>
        public Regime SelectedRegime
        {
            get
            {
                // Returns null when the current item is before the first item, after the last
                // item, or not a Regime.
                return this._regimesCollectionView.CurrentItem as Regime;
            }
        }

        /// <summary>
        /// Gets the filtered regime count.
        /// </summary>
        public int FilteredRegimeCount
        {
            get
            {
                // Enumerates the view, so only items that pass OnFilter are counted, and the cost
                // is linear in the number of regimes.
                return this._regimesCollectionView.Cast<object>().Count();
            }
        }

        /// <summary>
        /// Gets the regime list.
        /// </summary>
        /// <value>The regime list.</value>
        public ObservableCollection<Regime> RegimeList
        {
            get
            {
                return this._regimes;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AddRotationViewModel"/> is busy.
        /// </summary>
        /// <value><c>true</c> if busy; otherwise, <c>false</c>.</value>
        public bool IsBusy
        {
            get
            {
                return this._isBusy;
            }

            set
            {
                if (this._isBusy == value)
                {
                    return;
                }

                this._isBusy = value;
                this.RaisePropertyChanged("IsBusy");
            }
        }

        #endregion

        #region ViewModel Methods

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public void ShowDialog(object owner)
        {
            this.ViewCore.ShowDialog(owner);
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public void Close()
        {
            // Detaches the handler before closing, so the view stops raising SelectedRegime on a
            // closed dialog.
            this._regimesCollectionView.CurrentChanged -= this.RegimesCollectionView_CurrentChanged;
            this.ViewCore.Close();
        }

        /// <summary>
        /// Sets the focus to the first control of the view.
        /// </summary>
        public void Focus()
        {
            this.ViewCore.FocusFirstControl();
        }

        #endregion
    }
}
