// Stand-in for the parts' MVVM framework (System.NCAS), written from its callers.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace System.NCAS.Applications.ComponentModel
{
    /// <summary>
    /// The weak event listeners of one owner. The owner holds the listeners and so their handlers;
    /// a source holds a listener only weakly, so it does not keep the owner alive.
    /// </summary>
    internal sealed class WeakEventListeners
    {
        private readonly List<Listener> _listeners = new List<Listener>();

        public void Add(INotifyPropertyChanged source, PropertyChangedEventHandler handler)
        {
            var listener = new Listener(source, handler);
            var weakListener = new WeakReference(listener);
            PropertyChangedEventHandler forward = null;
            forward = (sender, e) =>
            {
                var target = (Listener)weakListener.Target;
                if (target != null) ((PropertyChangedEventHandler)target.Handler)(sender, e);
                else source.PropertyChanged -= forward;
            };
            source.PropertyChanged += forward;
            listener.Detach = () => source.PropertyChanged -= forward;
            _listeners.Add(listener);
        }

        public void Add(INotifyCollectionChanged source, NotifyCollectionChangedEventHandler handler)
        {
            var listener = new Listener(source, handler);
            var weakListener = new WeakReference(listener);
            NotifyCollectionChangedEventHandler forward = null;
            forward = (sender, e) =>
            {
                var target = (Listener)weakListener.Target;
                if (target != null) ((NotifyCollectionChangedEventHandler)target.Handler)(sender, e);
                else source.CollectionChanged -= forward;
            };
            source.CollectionChanged += forward;
            listener.Detach = () => source.CollectionChanged -= forward;
            _listeners.Add(listener);
        }

        /// <summary>Removes the listener of the source whose handler equals the given one.</summary>
        public void Remove(object source, Delegate handler)
        {
            var listener = _listeners.FirstOrDefault(l => l.Source == source && Equals(l.Handler, handler));
            if (listener == null) return;
            listener.Detach();
            _listeners.Remove(listener);
        }

        private sealed class Listener
        {
            public Listener(object source, Delegate handler)
            {
                Source = source;
                Handler = handler;
            }

            public object Source { get; }
            public Delegate Handler { get; }
            public Action Detach { get; set; }
        }
    }
}
