/*
 * A termite rotation event whose state auto-property raises no change notification.
 */
using System;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationTermiteChange : RotationEvent {
        public TermiteChangeStateEnum TermiteChangeState { get; set; }
    }
}
