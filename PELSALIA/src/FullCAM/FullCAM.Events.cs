using PELSALIA.Utilities;
using PELSALIA.Utilities.Internal;

namespace PELSALIA.FullCAM
{
    public partial class EventQueue
    {
        public virtual unsafe void CopyTo(Event[] array, int index)
        {
            for (int i = 0; i < _eventQ->eventN; i++)
                array[index++] = Event.WrapEvent(_eventQ->events[i]);
        }

        /// <summary>
        /// Compares native events, so a wrapper from an earlier enumeration still counts.
        /// </summary>
        public virtual unsafe bool Contains(Event item)
        {
            for (int i = 0; i < _eventQ->eventN; i++)
                if (_eventQ->events[i] == item._event.Get())
                    return true;
            return false;
        }

        /// <summary>
        /// The queue deletes the native event it removes, so the wrapper must not be used afterwards.
        /// </summary>
        public virtual unsafe bool Remove(Event item)
        {
            return EventQRemove(_eventQ, item._event.Get());
        }
    }

    public abstract partial class Event
    {
        /// <summary>
        /// wrapped is true when the native event already has an owner, such as a queue.
        /// </summary>
        internal unsafe Event(global::Event* eventBase, bool wrapped)
        {
            _event = new EventHandle(eventBase, wrapped);
        }

        /// <summary>
        /// Creates a default native event of the given type for the input queue.
        /// </summary>
        protected unsafe Event(EventTypeEnum eventType, bool wrapped)
            : this(EventOneDefault((EventT)eventType, EventQT.eqINPUT), wrapped)
        {
        }

        public unsafe string Name
        {
            get { return NativeText.Get(_event.Get()->name); }
            set { NativeText.Set(ref _event.Get()->name, value); }
        }
    }

    public partial class PlnF
    {
        internal unsafe PlnF(global::PlnF* plnF) : base((global::Event*)plnF, true)
        {
            _plnF = plnF;
        }
    }

    public partial class FFrc
    {
        internal unsafe FFrc(global::FFrc* fFrc) : base((global::Event*)fFrc, true)
        {
            _fFrc = fFrc;
        }
    }

    public partial class TmtF
    {
        internal unsafe TmtF(global::TmtF* tmtF) : base((global::Event*)tmtF, true)
        {
            _tmtF = tmtF;
        }
    }
}
