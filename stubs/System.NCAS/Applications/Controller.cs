// Stand-in for the parts' MVVM framework (System.NCAS), written from its callers.
using System.Collections.Specialized;
using System.ComponentModel;
using System.NCAS.Applications.ComponentModel;

namespace System.NCAS.Applications
{
    /// <summary>
    /// Base of the controllers: keeps weak event listeners for as long as the controller lives.
    /// </summary>
    public abstract class Controller
    {
        private readonly WeakEventListeners _listeners = new WeakEventListeners();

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

        protected void RemoveWeakEventListener(INotifyCollectionChanged source, NotifyCollectionChangedEventHandler handler)
        {
            _listeners.Remove(source, handler);
        }
    }
}
