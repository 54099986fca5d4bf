/*
 * Event data for a change to a rotation event's date. It carries the event, the old and new dates,
 * and the OffsetSubsequent flag. The private setters mean only the constructor fixes these values.
 */
using System;

namespace BRIVARA.Domain
{
    public class RotationEventDateChangedEventArgs : EventArgs
    {
        public RotationEventDateChangedEventArgs(RotationEvent rotationEvent, DateTime dateOld, DateTime dateNew, bool offsetSubsequent)
        {
            RotationEvent = rotationEvent;
            DateOld = dateOld;
            DateNew = dateNew;
            OffsetSubsequent = offsetSubsequent;
        }
        public RotationEvent RotationEvent { get; private set; }
        public DateTime DateOld { get; private set; }
        public DateTime DateNew { get; private set; }
        public bool OffsetSubsequent { get; private set; }
    }
}
