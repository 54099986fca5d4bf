/*
 * Wraps a Tree together with its general and debris property view models. It takes both child view
 * models ready-made and exposes them unchanged. Setting IsReadOnly writes the same value to both
 * children. IsValid is seeded once in the constructor and then recomputed from both children
 * whenever either of them reports a change of its own IsValid. The children are observed through
 * AddWeakEventListener, so this view model does not subscribe to their PropertyChanged events
 * directly.
 */
using System;
using System.ComponentModel;
using System.NCAS.Applications;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Applications.ViewModels {
    /// <summary>
    /// Represents a tree of the stand with its general and debris properties. The edit state is
    /// pushed down to both property view models, and the tree is valid only while both are.
    /// </summary>
    public class TreeViewModel : ViewModel<ITreeView> {
        private readonly Tree _tree;
        private readonly TreePropertiesGeneralViewModel _treePropertiesGeneralViewModel;
        private readonly TreePropertiesDebrisViewModel _treePropertiesDebrisViewModel;
        private bool _isReadOnly;
        private bool _isValid;

        public TreeViewModel(ITreeView view, Tree tree, TreePropertiesGeneralViewModel treePropertiesGeneralViewModel,
            TreePropertiesDebrisViewModel treePropertiesDebrisViewModel) : base(view) {
            if (tree == null) {
                // A null argument fails here, before any field is set or any listener is added, so
                // a half-built instance is never observed.
                throw new ArgumentNullException("tree");
            }
            if (treePropertiesGeneralViewModel == null || treePropertiesDebrisViewModel == null) {
                throw new ArgumentNullException("tree properties view models");
            }

            _tree = tree;
            _treePropertiesGeneralViewModel = treePropertiesGeneralViewModel;
            _treePropertiesDebrisViewModel = treePropertiesDebrisViewModel;
            // Seeded directly from the children because the handler below runs only on later
            // changes. For example, general valid and debris invalid gives false until debris
            // reports IsValid again.
            _isValid = _treePropertiesGeneralViewModel.IsValid && _treePropertiesDebrisViewModel.IsValid;

            AddWeakEventListener(_treePropertiesGeneralViewModel, TreePropertiesViewModelPropertyChanged);
            AddWeakEventListener(_treePropertiesDebrisViewModel, TreePropertiesViewModelPropertyChanged);
        }

        public Tree Tree {
            get { return _tree; }
        }

        public TreePropertiesGeneralViewModel TreePropertiesGeneralViewModel {
            get { return _treePropertiesGeneralViewModel; }
        }

        public TreePropertiesDebrisViewModel TreePropertiesDebrisViewModel {
            get { return _treePropertiesDebrisViewModel; }
        }

        public bool IsReadOnly {
            get { return _isReadOnly; }
            // Like the children's setters this has no equality guard, so both children always get
            // the value.
            set {
                _isReadOnly = value;
                _treePropertiesGeneralViewModel.IsReadOnly = value;
                _treePropertiesDebrisViewModel.IsReadOnly = value;
                RaisePropertyChanged("IsReadOnly");
            }
        }

        public bool IsValid {
            get { return _isValid; }
            private set {
                // The guard keeps recomputations that give the same result silent. For example,
                // when one child turns valid while the other stays invalid, no IsValid change is
                // raised.
                if (_isValid == value) {
                    return;
                }

                _isValid = value;

                RaisePropertyChanged("IsValid");
            }
        }

        private void TreePropertiesViewModelPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // All other child property changes are ignored. The recomputation reads both children,
            // not only the sender, so the result is always the AND of both.
            if (e.PropertyName == "IsValid") {
                IsValid = _treePropertiesGeneralViewModel.IsValid && _treePropertiesDebrisViewModel.IsValid;
            }
        }
    }
}
