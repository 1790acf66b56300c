using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace MouseBot
{
    /// <summary>
    /// Represents input event.
    /// </summary>
    public enum InputType : uint
    {
        /// <summary>
        /// Hardware input.
        /// </summary>
        HARDWARE = 0x00000002,

        /// <summary>
        /// Keyboard input.
        /// </summary>
        KEYBOARD = 0x00000001,

        /// <summary>
        /// Mouse input.
        /// </summary>
        MOUSE = 0x00000000
    }

    /// <summary>
    /// Represents input flags for mouse input event.
    /// </summary>
    [Flags]
    public enum MouseFlag : uint
    {
        /// <summary>
        /// Absolute x and y coordinate values.
        /// </summary>
        ABSOLUTE = 0x8000,

        /// <summary>
        /// Left mouse button pressed down.
        /// </summary>
        LEFTDOWN = 0x0002,

        /// <summary>
        /// Left mouse button released.
        /// </summary>
        LEFTUP = 0x0004,

        /// <summary>
        /// Middle mouse button pressed down.
        /// </summary>
        MIDDLEDOWN = 0x0020,

        /// <summary>
        /// Middle mouse button released.
        /// </summary>
        MIDDLEUP = 0x0040,

        /// <summary>
        /// Mouse move has occured.
        /// </summary>
        MOVE = 0x0001,

        /// <summary>
        /// Right mouse button pressed down.
        /// </summary>
        RIGHTDOWN = 0x0008,

        /// <summary>
        /// Right mouse button released.
        /// </summary>
        RIGHTUP = 0x0010,

        /// <summary>
        /// Maps coordinates to the entire desktop.
        /// </summary>
        VIRTUALDESK = 0x4000,

        /// <summary>
        /// Mouse wheel movement.
        /// </summary>
        WHEEL = 0x0800,

        /// <summary>
        /// Extra mouse butto pressed down.
        /// </summary>
        XDOWN = 0x0080,

        /// <summary>
        /// Extra mouse button released.
        /// </summary>
        XUP = 0x0100
    }

    /// <summary>
    /// Represents input flags for keyboard input event.
    /// </summary>
    public enum KeyboardFlag : uint
    {
        /// <summary>
        /// Set if the scan code is preceded by the extended key prefix.
        /// </summary>
        EXTENDEDKEY = 0x0001,

        /// <summary>
        /// Set if the input is a key release.
        /// </summary>
        KEYUP = 0x0002,

        /// <summary>
        /// Set if the input are scan codes.
        /// </summary>
        SCANCODE = 0x0008,

        /// <summary>
        /// Set if the input uses Unicode.
        /// </summary>
        UNICODE = 0x0004
    }

    /// <summary>
    /// Represents message to use for hook setup.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Native code.")]
    internal enum MouseMessages
    {
        /// <summary>
        /// Mouse left button pressed down.
        /// </summary>
        WM_LBUTTONDOWN = 0x0201,

        /// <summary>
        /// Mouse left button released.
        /// </summary>
        WM_LBUTTONUP = 0x0202,

        /// <summary>
        /// Mouse move event.
        /// </summary>
        WM_MOUSEMOVE = 0x0200,

        /// <summary>
        /// Mouse wheel move event.
        /// </summary>
        WM_MOUSEWHEEL = 0x020A,

        /// <summary>
        /// Mouse right button pressed down.
        /// </summary>
        WM_RBUTTONDOWN = 0x0204,

        /// <summary>
        /// Mouse right button released.
        /// </summary>
        WM_RBUTTONUP = 0x0205,
    }

    /// <summary>
    /// Input action type enumerator.
    /// </summary>
    [Serializable]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Nest in InputAction.")]
    public enum InputAction : byte
    {
        /// <summary>
        /// Do nothing.
        /// </summary>
        Nothing = 0,

        /// <summary>
        /// Mock mouse click.
        /// </summary>
        MouseClick = 1,

        /// <summary>
        /// Mock mouse move.
        /// </summary>
        MouseMove = 2,

        /// <summary>
        /// Mock mouse scroll.
        /// </summary>
        MouseWheel = 4,

        /// <summary>
        /// Mock delay.
        /// </summary>
        Delay = 8,

        /// <summary>
        /// Mock keystroke.
        /// </summary>
        Keystroke = 16,

        /// <summary>
        /// Mock text input.
        /// </summary>
        TextInput = 32
    }

    /// <summary>
    /// Hardware input structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Nest in INPUT structure.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Native code.")]
    internal struct HARDWAREINPUT
    {
        /// <summary>
        /// Message received by the target window when the hardware message is generated.
        /// </summary>
        public uint Msg;

        /// <summary>
        /// The low-order word of the lParam parameter for uMsg.
        /// </summary>
        public ushort ParamL;

        /// <summary>
        /// The high-order word of the lParam parameter for uMsg.
        /// </summary>
        public ushort ParamH;
    }

    /// <summary>
    /// Input structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Native code.")]
    internal struct INPUT
    {
        /// <summary>
        /// Type of the input.
        /// </summary>
        public uint Type;

        /// <summary>
        /// Input data.
        /// </summary>
        public MOUSEKEYBDHARDWAREINPUT Data;
    }

    /// <summary>
    /// Keyboard input structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Nest in INPUT structure.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Native code.")]
    internal struct KEYBDINPUT
    {
        /// <summary>
        /// Virtual-key code.
        /// </summary>
        public ushort Vk;

        /// <summary>
        /// Hardware scan code for the key.
        /// </summary>
        public ushort Scan;

        /// <summary>
        /// Specifies various aspects of a keystroke.
        /// </summary>
        public uint Flags;

        /// <summary>
        /// Time stamp.
        /// </summary>
        public uint Time;

        /// <summary>
        /// Extra value associated with the keystroke.
        /// </summary>
        public IntPtr ExtraInfo;
    }

    /// <summary>
    /// Mouse input structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Nest in INPUT structure.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Native code.")]
    internal struct MOUSEINPUT
    {
        /// <summary>
        /// Absolute position of the mouse along the x-axis.
        /// </summary>
        public int X;

        /// <summary>
        /// Absolute position of the mouse along the y-axis.
        /// </summary>
        public int Y;

        /// <summary>
        /// Amount of wheel movement.
        /// </summary>
        public uint MouseData;

        /// <summary>
        /// A set of bit flags that specify various aspects of mouse motion and button clicks.
        /// </summary>
        public uint Flags;

        /// <summary>
        /// Time stamp.
        /// </summary>
        public uint Time;

        /// <summary>
        /// Extra value associated with the keystroke.
        /// </summary>
        public IntPtr ExtraInfo;
    }

    /// <summary>
    /// Input union structure of mouse, keyboard and hardware input.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Nest in INPUT structure.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Native code.")]
    internal struct MOUSEKEYBDHARDWAREINPUT
    {
        /// <summary>
        /// Hardware input data.
        /// </summary>
        [FieldOffset(0)]
        public HARDWAREINPUT Hardware;

        /// <summary>
        /// Keyboard input data.
        /// </summary>
        [FieldOffset(0)]
        public KEYBDINPUT Keyboard;

        /// <summary>
        /// Mouse input data.
        /// </summary>
        [FieldOffset(0)]
        public MOUSEINPUT Mouse;
    }

    /// <summary>
    /// Mouse hook structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Native code.")]
    internal struct MSLLHOOKSTRUCT
    {
        /// <summary>
        /// Mouse cursor x and y coordinates.
        /// </summary>
        public POINT Point;

        /// <summary>
        /// pecifies additional information related to the message.
        /// </summary>
        public uint MouseData;

        /// <summary>
        /// Event information from the lower level.
        /// </summary>
        public uint Flags;

        /// <summary>
        /// Time stamp.
        /// </summary>
        public uint Time;

        /// <summary>
        /// Extra value.
        /// </summary>
        public IntPtr ExtraInfo;
    }

    /// <summary>
    /// Windows hotkey modifiers.
    /// </summary>
    [Serializable]
    [Flags]
    public enum ModKeys
    {
        /// <summary>
        /// Empty flag.
        /// </summary>
        None = 0,

        /// <summary>
        /// Alt modifier key.
        /// </summary>
        Alt = 1,

        /// <summary>
        /// Ctrl modifier key.
        /// </summary>
        Ctrl = 2,

        /// <summary>
        /// Shift modifier key.
        /// </summary>
        Shift = 4,

        /// <summary>
        /// Win modifier key.
        /// </summary>
        Win = 8
    }

    /// <summary>
    /// Point struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Native code.")]
    internal struct POINT
    {
        /// <summary>
        /// X coordinate.
        /// </summary>
        public int X;

        /// <summary>
        /// Y coordinate.
        /// </summary>
        public int Y;
    }

    /// <summary>
    /// Windows API imports from user32.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Nest in WinApi.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Native code.")]
    internal static class WinApi
    {
        /// <summary>
        /// Hotkey pressed message.
        /// </summary>
        public const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// Low-level mouse hook type.
        /// </summary>
        public const int WH_MOUSE_LL = 14;

        /// <summary>
        /// Hook procedure.
        /// </summary>
        /// <param name="code">Hook code.</param>
        /// <param name="wParam">Mouse message.</param>
        /// <param name="lParam">Pointer to MSLLHOOKSTRUCT.</param>
        /// <returns>Result of the next hook.</returns>
        public delegate IntPtr HookProc(int code, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Defines a new window message that is unique throughout the system.
        /// </summary>
        /// <param name="message">Message name.</param>
        /// <returns>Message identifier.</returns>
        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int RegisterWindowMessage(string message);

        /// <summary>
        /// Sends message to window without waiting for it to be processed.
        /// </summary>
        /// <param name="hWnd">Window handle.</param>
        /// <param name="msg">Message.</param>
        /// <param name="wParam">First parameter.</param>
        /// <param name="lParam">Second parameter.</param>
        /// <returns>True if succesfull.</returns>
        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SendNotifyMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Installs hook procedure.
        /// </summary>
        /// <param name="hookType">Hook type.</param>
        /// <param name="callback">Hook procedure.</param>
        /// <param name="module">Module handle.</param>
        /// <param name="threadId">Thread identifier.</param>
        /// <returns>Hook handle.</returns>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr SetWindowsHookEx(int hookType, HookProc callback, IntPtr module, uint threadId);

        /// <summary>
        /// Removes hook procedure.
        /// </summary>
        /// <param name="hook">Hook handle.</param>
        /// <returns>True if succesfull.</returns>
        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool UnhookWindowsHookEx(IntPtr hook);

        /// <summary>
        /// Passes hook information to the next hook procedure.
        /// </summary>
        /// <param name="hook">Hook handle.</param>
        /// <param name="code">Hook code.</param>
        /// <param name="wParam">Mouse message.</param>
        /// <param name="lParam">Pointer to MSLLHOOKSTRUCT.</param>
        /// <returns>Result of the next hook.</returns>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr CallNextHookEx(IntPtr hook, int code, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Synthesizes keystrokes, mouse motions and button clicks.
        /// </summary>
        /// <param name="count">Number of inputs.</param>
        /// <param name="inputs">Inputs to send.</param>
        /// <param name="size">Size of INPUT structure.</param>
        /// <returns>Number of inputs sent.</returns>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern uint SendInput(uint count, INPUT[] inputs, int size);

        /// <summary>
        /// Defines a system-wide hotkey.
        /// </summary>
        /// <param name="hWnd">Window that receives WM_HOTKEY.</param>
        /// <param name="id">Hotkey identifier.</param>
        /// <param name="modifiers">Modifier keys.</param>
        /// <param name="key">Virtual-key code.</param>
        /// <returns>True if succesfull.</returns>
        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, uint modifiers, uint key);

        /// <summary>
        /// Frees a hotkey.
        /// </summary>
        /// <param name="hWnd">Window of the hotkey.</param>
        /// <param name="id">Hotkey identifier.</param>
        /// <returns>True if succesfull.</returns>
        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
    }
}
