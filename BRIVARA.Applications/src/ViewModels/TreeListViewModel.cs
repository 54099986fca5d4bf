/*
 * Holds tree view models for a set of trees and tracks whether all of them are valid. A handler on
 * the collection hooks each added view model's PropertyChanged, selects its tree and recomputes
 * IsValid. Removing a view model unhooks it, and clearing the selection follows when its tree was
 * selected. A validity change on any single view model makes the list recompute IsValid over all
 * of them.
 */
using System.NCAS.Applications;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;

namespace BRIVARA.Applications.ViewModels {
    public class TreeListViewModel : ViewModel<ITreeListView> {
        private readonly ObservableCollection<TreeViewModel> _treeViewModels;
        /// <summary>
        /// The trees are only stored; TreeViewModels starts empty and is filled by the caller.
        /// </summary>
        private readonly IEnumerable<Tree> _trees;
        private Tree _selectedTree;
        private bool _isValid = true;

        public TreeListViewModel(ITreeListView view, IEnumerable<Tree> trees) : base(view) {
            if (trees == null) {
                throw new ArgumentNullException("trees");
            }

            _trees = trees;

            _treeViewModels = new ObservableCollection<TreeViewModel>();
            // Subscribing here means each view model added later gets its validity change handler
            // attached in TreeViewModelsCollectionChanged.
            _treeViewModels.CollectionChanged += TreeViewModelsCollectionChanged;
        }

        public ObservableCollection<TreeViewModel> TreeViewModels {
            get { return _treeViewModels; }
        }

        public IEnumerable<Tree> Trees {
            get { return _trees; }
        }

        /// <summary>
        /// Always true, but still re-raised each time SelectedTree changes.
        /// </summary>
        public bool IsEnabled {
            get { return true; }
        }

        public bool IsValid {
            get { return _isValid; }
            set {
                if (_isValid == value) {
                    return;
                }

                _isValid = value;

                RaisePropertyChanged("IsValid");
            }
        }

        public Tree SelectedTree {
            get { return _selectedTree; }
            set {
                if (ReferenceEquals(_selectedTree, value)) {
                    return;
                }

                _selectedTree = value;

                RaisePropertyChanged("SelectedTree");
                RaisePropertyChanged("IsEnabled");
            }
        }

        private void TreeViewModelPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName != "IsValid") {
                return;
            }

            // The flag is ANDed over every model; for example, valid, valid and invalid give
            // false.
            var isValid = true;

            foreach (var treeViewModel in _treeViewModels) {
                isValid &= treeViewModel.IsValid;
            }

            IsValid = isValid;
        }

        private void TreeViewModelsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            switch (e.Action) {
                case NotifyCollectionChangedAction.Add: {
                    foreach (TreeViewModel item in e.NewItems) {
                        item.PropertyChanged += TreeViewModelPropertyChanged;
                        // When several models are added at once, the last one's tree ends up
                        // selected.
                        this.SelectedTree = item.Tree;
                    }

                    break;
                }
                case NotifyCollectionChangedAction.Remove: {
                    foreach (TreeViewModel item in e.OldItems) {
                        item.PropertyChanged -= TreeViewModelPropertyChanged;
                        // The selection is cleared only when the removed model held the selected
                        // tree.
                        if (item.Tree == this.SelectedTree) {
                            this.SelectedTree = null;
                        }
                    }

                    break;
                }
                case NotifyCollectionChangedAction.Reset: {
                    foreach (TreeViewModel item in _treeViewModels) {
                        item.PropertyChanged -= TreeViewModelPropertyChanged;
                    }
                    // No tree view model is left, so no tree stays selected.
                    this.SelectedTree = null;

                    break;
                }
                default: {
                    // Replace and Move end up here and throw, so callers must add, remove or clear
                    // items rather than assign by index or move them.
                    throw new NotSupportedException("This kind of tree view model collection change is not supported.");
                }
            }

            // Validity follows the view models now in the collection; an empty one is valid.
            IsValid = _treeViewModels.All(treeViewModel => treeViewModel.IsValid);
        }
    }
}
