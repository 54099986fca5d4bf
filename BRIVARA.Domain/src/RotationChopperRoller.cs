/*
 * A chopper-roller rotation event that adds nothing to the base; IsClearing stays false.
 */
using System;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationChopperRoller : RotationEvent {
    }
}
