/*
 * Keeps a set of view models for each tree in step with the stand's trees collection. The
 * constructor subscribes weakly to that collection. Initialize must run before the collection
 * changes, because it builds the list view model the change handler writes into, and it then
 * replays the trees already present as one Add. For each added tree, three view models are built
 * from container-supplied views, registered in the stand controller's ViewModelList, recorded in
 * three dictionaries keyed by the tree, and shown in the tree list. Remove and Reset undo those
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using BRIVARA.Applications.ViewModels;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Applications.Controllers
{
    [Export]
    public class TreeController : System.NCAS.Applications.Controller, ITreeController
    {
        #region Fields
        /// <summary>
        /// Supplies the view passed to each view model this controller builds.
        /// </summary>
        private readonly CompositionContainer _container;
        private readonly IStandController _standController;
        private readonly ShellViewModel _shellViewModel;

        private TreeListViewModel _treeListViewModel;
        /// <summary>
        /// The three dictionaries share the same keys: each tree that has view models has one entry
        /// in every dictionary, so Remove and Reset can look all three up by the same tree.
        /// </summary>
        private readonly Dictionary<Tree, TreeViewModel> _treeViewModels;
        private readonly Dictionary<Tree, TreePropertiesGeneralViewModel> _treePropertiesGeneralViewModels;

        private readonly Dictionary<Tree, TreePropertiesDebrisViewModel> _treePropertiesDebrisViewModels;
        #endregion

        [ImportingConstructor]
        public TreeController(CompositionContainer container, IStandController standController, ShellViewModel shellViewModel)
        {
            _container = container;
            _standController = standController;
            _shellViewModel = shellViewModel;
            _treeViewModels = new Dictionary<Tree, TreeViewModel>();
            _treePropertiesGeneralViewModels = new Dictionary<Tree, TreePropertiesGeneralViewModel>();
            _treePropertiesDebrisViewModels = new Dictionary<Tree, TreePropertiesDebrisViewModel>();
            
            // Attach event listeners
            AddWeakEventListener(_standController.Stand.Trees, TreesCollectionChanged);
        }

        /// <summary>
        /// Initializes this tree controller.
        /// </summary>
        /// <remarks>
        /// Initialize may not take place in the constructor because the shell view model imports this controller in its constructor
        /// resulting in nested imports.
        /// </remarks>
        public void Initialize()
        {
            // Create tree layer view model and add to shell
            var treeListView = _container.GetExportedValue<ITreeListView>();
            // The list view model takes the trees collection directly; per-tree view models are
            // created by Add events.
            _treeListViewModel = new TreeListViewModel(treeListView, _standController.Stand.Trees);
            // The as cast gives the shell null if the wrapped view is not an ITreeListView.
            _shellViewModel.TreeListView = _treeListViewModel.View as ITreeListView;
            // Trees the stand already holds get their view models as if just added.
            TreesCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, _standController.Stand.Trees.ToList()));

            // Selects the first tree, or nothing when the stand has no trees.
            _treeListViewModel.SelectedTree = _treeListViewModel.Trees.FirstOrDefault();

            // The list view model joins the shared list after the per-tree view models that the
            // replay above has already added.
            _standController.ViewModelList.Add(_treeListViewModel);


        }

        public TreeListViewModel TreeListViewModel
        {
            get { return _treeListViewModel; }
        }

        /// <summary>
        /// Handles the event where the tress collection has changed.
        /// </summary>
        /// <param name="sender">The trees collection that is the source of the event.</param>
        /// <param name="e">A System.Collections.Specialized.NotifyCollectionChangedEventArgs that contains the event data.</param>
        /// <exception cref="System.NotSupportedException">Indicates an unknown collection change was received.</exception>
        private void TreesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add, Remove and Reset are handled; any other action reaches the default branch
            // and throws.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (Tree tree in e.NewItems)
                    {
                        var treeView = _container.GetExportedValue<ITreeView>();
                        var treePropertiesGeneralView = _container.GetExportedValue<ITreePropertiesGeneralView>();
                        var treePropertiesGeneralViewModel = new TreePropertiesGeneralViewModel(treePropertiesGeneralView, tree);

                        var treePropertiesDebrisView = _container.GetExportedValue<ITreePropertiesDebrisView>();
                        var treePropertiesDebrisViewModel = new TreePropertiesDebrisViewModel(treePropertiesDebrisView, tree);
                        var treeViewModel = new TreeViewModel(treeView, tree, treePropertiesGeneralViewModel, treePropertiesDebrisViewModel);
                        // A new tree view model starts read-only when the user cannot edit.
                        treeViewModel.IsReadOnly = !_standController.UserCanEdit;

                        _standController.ViewModelList.Add(treeViewModel);
                        _standController.ViewModelList.Add(treePropertiesGeneralViewModel);
                        _standController.ViewModelList.Add(treePropertiesDebrisViewModel);

                        // If a tree that already has entries is added again, Dictionary.Add throws
                        // ArgumentException at this point.
                        _treeViewModels.Add(tree, treeViewModel);
                        _treePropertiesGeneralViewModels.Add(tree, treePropertiesGeneralViewModel);
                        _treePropertiesDebrisViewModels.Add(tree, treePropertiesDebrisViewModel);

                        _treeListViewModel.TreeViewModels.Add(treeViewModel);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (Tree tree in e.OldItems)
                    {
                        // Indexing throws KeyNotFoundException for a tree that never had view
                        // models built.
                        _standController.ViewModelList.Remove(_treeViewModels[tree]);
                        _standController.ViewModelList.Remove(_treePropertiesGeneralViewModels[tree]);
                        _standController.ViewModelList.Remove(_treePropertiesDebrisViewModels[tree]);
                        // The tree view model is looked up before its key is removed, so the list
                        // view model drops the same instance.
                        _treeListViewModel.TreeViewModels.Remove(_treeViewModels[tree]);
                        _treeViewModels.Remove(tree);
                        _treePropertiesGeneralViewModels.Remove(tree);
                        _treePropertiesDebrisViewModels.Remove(tree);
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // A Reset carries no old items, so the dictionary keys stand for the trees
                    // that were present. The keys are only read inside this loop and the
                    // dictionaries are cleared after it, so no dictionary changes while it is
                    // being enumerated.
                    foreach (Tree tree in _treeViewModels.Keys)
                    {
                        _standController.ViewModelList.Remove(_treeViewModels[tree]);
                        _standController.ViewModelList.Remove(_treePropertiesGeneralViewModels[tree]);
                        _standController.ViewModelList.Remove(_treePropertiesDebrisViewModels[tree]);
                    }
                    _treeListViewModel.TreeViewModels.Clear();
                    _treeViewModels.Clear();
                    _treePropertiesGeneralViewModels.Clear();
                    _treePropertiesDebrisViewModels.Clear();
                    break;
                default:
                    // Replace and Move actions end up here.
                    throw new NotSupportedException("This kind of trees collection change is not supported.");
            }
        }
    }

    /// <summary>
    /// Exposes only Initialize, so callers using this interface cannot reach the TreeListViewModel
    /// property.
    /// </summary>
    public interface ITreeController
    {
        void Initialize();
    }
}
