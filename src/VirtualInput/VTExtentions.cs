/*
 * Defines numeric codes for pointer press/release events and left/right button down/up actions.
 */
using Bespoke.Common.Osc;

namespace VirtualInput
{
    // events
    enum VTPointerEvent { 
        PRESSED = 0,
        RELEASED = 1,
    };
    enum VTButtonAction {
        LeftDown = 0,
        LeftUp = 1,
        RightDown = 2,
        RightUp = 3,
    };
}
