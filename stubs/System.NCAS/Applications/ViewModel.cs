// Stand-in for the parts' MVVM framework (System.NCAS), written from its callers.
using System.Collections.Specialized;
using System.ComponentModel;
using System.NCAS.Applications.ComponentModel;

namespace System.NCAS.Applications
{
    /// <summary>
    /// Base of the view models: raises PropertyChanged and keeps weak event listeners.
    /// </summary>
    public abstract class ViewModel : INotifyPropertyChanged
    {
        private readonly IView _view;
        private readonly WeakEventListeners _listeners = new WeakEventListeners();

        /// <summary>Attaches this view model to the view, so that GetViewModel finds it.</summary>
        protected ViewModel(IView view)
        {
            _view = view;
            _view.DataContext = this;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public object View
        {
            get { return _view; }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void AddWeakEventListener(INotifyPropertyChanged source, PropertyChangedEventHandler handler)
        {
            _listeners.Add(source, handler);
        }

        protected void RemoveWeakEventListener(INotifyPropertyChanged source, PropertyChangedEventHandler handler)
        {
            _listeners.Remove(source, handler);
        }

        protected void AddWeakEventListener(INotifyCollectionChanged source, NotifyCollectionChangedEventHandler handler)
        {
            _listeners.Add(source, handler);
        }
    }

    /// <summary>
    /// A view model typed for its view.
    /// </summary>
    public abstract class ViewModel<TView> : ViewModel where TView : IView
    {
        private readonly TView _view;

        protected ViewModel(TView view) : base(view)
        {
            _view = view;
        }

        protected TView ViewCore
        {
            get { return _view; }
        }
    }
}
