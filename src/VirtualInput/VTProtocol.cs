namespace VirtualInput
{
    /// <summary>
    /// Shared constants for the OSC link; the device must use the same ports, addresses and codes,
    /// so changing any value here breaks compatibility.
    /// </summary>
    class VTProtocol
    {
        // OSC protocol
        public static string PORT_OUT = "57110";
        public static string PORT_IN = "57111";
        /// <summary>
        /// Pen state flags are single bits ORed into one int, so each new flag needs an unused
        /// power of two; e.g. tip down and in range gives 0x21.
        /// </summary>
        public static int DIGI_TIPSWITCH_BIT = 0x000001;
        public static int DIGI_BARREL_BIT = 0x000002;
        public static int DIGI_INVERT_BIT = 0x000004;
        public static int DIGI_ERASER_BIT = 0x000008;
        public static int DIGI_RESERVED_BIT = 0x000010;
        public static int DIGI_IN_RANGE_BIT = 0x000020;
        public static int DIGI_IS_RELATIVE_MOVEMENT_BIT = 0x000040;

        public static string CMD_CONTROL = "/control";
        public static string CMD_POINTER = "/mouse";
        public static string CMD_BUTTON = "/button";
        public static string CMD_WHEEL = "/wheel";
        public static string CMD_KEYBOARD = "/keyboard";

        /// <summary>
        /// Input type codes are compared as plain ints, so keep them stable.
        /// </summary>
        public static int INPUT_TYPE_MOUSE = 0;     // mouse and digitizers: pen, touch
        public static int INPUT_TYPE_PEN = 1;        // most cases it's same as mouse 
        public static int INPUT_TYPE_KEYBOARD = 2;    // key is mapped to Windows Keydown
        public static int INPUT_TYPE_JOYSTICK = 3;    // joystick and gamepad
        public static int INPUT_TYPE_TOUCH = 4;    // touch
    }
}
