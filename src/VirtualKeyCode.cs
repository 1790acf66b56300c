using System;
using System.Diagnostics.CodeAnalysis;

namespace MouseBot
{
    /// <summary>
    /// Windows virtual-key codes that SendInput takes.
    /// </summary>
    [Serializable]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Native code.")]
    public enum VirtualKeyCode : ushort
    {
        /// <summary>
        /// No key.
        /// </summary>
        NONE = 0x00,

        /// <summary>
        /// Backspace key.
        /// </summary>
        BACK = 0x08,

        /// <summary>
        /// Tab key.
        /// </summary>
        TAB = 0x09,

        /// <summary>
        /// Clear key.
        /// </summary>
        CLEAR = 0x0C,

        /// <summary>
        /// Enter key.
        /// </summary>
        RETURN = 0x0D,

        /// <summary>
        /// Shift key.
        /// </summary>
        SHIFT = 0x10,

        /// <summary>
        /// Ctrl key.
        /// </summary>
        CONTROL = 0x11,

        /// <summary>
        /// Alt key.
        /// </summary>
        MENU = 0x12,

        /// <summary>
        /// Pause key.
        /// </summary>
        PAUSE = 0x13,

        /// <summary>
        /// Caps Lock key.
        /// </summary>
        CAPITAL = 0x14,

        /// <summary>
        /// Esc key.
        /// </summary>
        ESCAPE = 0x1B,

        /// <summary>
        /// Spacebar.
        /// </summary>
        SPACE = 0x20,

        /// <summary>
        /// Page Up key.
        /// </summary>
        PRIOR = 0x21,

        /// <summary>
        /// Page Down key.
        /// </summary>
        NEXT = 0x22,

        /// <summary>
        /// End key.
        /// </summary>
        END = 0x23,

        /// <summary>
        /// Home key.
        /// </summary>
        HOME = 0x24,

        /// <summary>
        /// Left Arrow key.
        /// </summary>
        LEFT = 0x25,

        /// <summary>
        /// Up Arrow key.
        /// </summary>
        UP = 0x26,

        /// <summary>
        /// Right Arrow key.
        /// </summary>
        RIGHT = 0x27,

        /// <summary>
        /// Down Arrow key.
        /// </summary>
        DOWN = 0x28,

        /// <summary>
        /// Select key.
        /// </summary>
        SELECT = 0x29,

        /// <summary>
        /// Print key.
        /// </summary>
        PRINT = 0x2A,

        /// <summary>
        /// Execute key.
        /// </summary>
        EXECUTE = 0x2B,

        /// <summary>
        /// Print Screen key.
        /// </summary>
        SNAPSHOT = 0x2C,

        /// <summary>
        /// Insert key.
        /// </summary>
        INSERT = 0x2D,

        /// <summary>
        /// Delete key.
        /// </summary>
        DELETE = 0x2E,

        /// <summary>
        /// Help key.
        /// </summary>
        HELP = 0x2F,

        /// <summary>
        /// 0 key.
        /// </summary>
        VK_0 = 0x30,

        /// <summary>
        /// 1 key.
        /// </summary>
        VK_1 = 0x31,

        /// <summary>
        /// 2 key.
        /// </summary>
        VK_2 = 0x32,

        /// <summary>
        /// 3 key.
        /// </summary>
        VK_3 = 0x33,

        /// <summary>
        /// 4 key.
        /// </summary>
        VK_4 = 0x34,

        /// <summary>
        /// 5 key.
        /// </summary>
        VK_5 = 0x35,

        /// <summary>
        /// 6 key.
        /// </summary>
        VK_6 = 0x36,

        /// <summary>
        /// 7 key.
        /// </summary>
        VK_7 = 0x37,

        /// <summary>
        /// 8 key.
        /// </summary>
        VK_8 = 0x38,

        /// <summary>
        /// 9 key.
        /// </summary>
        VK_9 = 0x39,

        /// <summary>
        /// A key.
        /// </summary>
        VK_A = 0x41,

        /// <summary>
        /// B key.
        /// </summary>
        VK_B = 0x42,

        /// <summary>
        /// C key.
        /// </summary>
        VK_C = 0x43,

        /// <summary>
        /// D key.
        /// </summary>
        VK_D = 0x44,

        /// <summary>
        /// E key.
        /// </summary>
        VK_E = 0x45,

        /// <summary>
        /// F key.
        /// </summary>
        VK_F = 0x46,

        /// <summary>
        /// G key.
        /// </summary>
        VK_G = 0x47,

        /// <summary>
        /// H key.
        /// </summary>
        VK_H = 0x48,

        /// <summary>
        /// I key.
        /// </summary>
        VK_I = 0x49,

        /// <summary>
        /// J key.
        /// </summary>
        VK_J = 0x4A,

        /// <summary>
        /// K key.
        /// </summary>
        VK_K = 0x4B,

        /// <summary>
        /// L key.
        /// </summary>
        VK_L = 0x4C,

        /// <summary>
        /// M key.
        /// </summary>
        VK_M = 0x4D,

        /// <summary>
        /// N key.
        /// </summary>
        VK_N = 0x4E,

        /// <summary>
        /// O key.
        /// </summary>
        VK_O = 0x4F,

        /// <summary>
        /// P key.
        /// </summary>
        VK_P = 0x50,

        /// <summary>
        /// Q key.
        /// </summary>
        VK_Q = 0x51,

        /// <summary>
        /// R key.
        /// </summary>
        VK_R = 0x52,

        /// <summary>
        /// S key.
        /// </summary>
        VK_S = 0x53,

        /// <summary>
        /// T key.
        /// </summary>
        VK_T = 0x54,

        /// <summary>
        /// U key.
        /// </summary>
        VK_U = 0x55,

        /// <summary>
        /// V key.
        /// </summary>
        VK_V = 0x56,

        /// <summary>
        /// W key.
        /// </summary>
        VK_W = 0x57,

        /// <summary>
        /// X key.
        /// </summary>
        VK_X = 0x58,

        /// <summary>
        /// Y key.
        /// </summary>
        VK_Y = 0x59,

        /// <summary>
        /// Z key.
        /// </summary>
        VK_Z = 0x5A,

        /// <summary>
        /// Left Windows key.
        /// </summary>
        LWIN = 0x5B,

        /// <summary>
        /// Right Windows key.
        /// </summary>
        RWIN = 0x5C,

        /// <summary>
        /// Applications key.
        /// </summary>
        APPS = 0x5D,

        /// <summary>
        /// Sleep key.
        /// </summary>
        SLEEP = 0x5F,

        /// <summary>
        /// Numeric keypad 0 key.
        /// </summary>
        NUMPAD0 = 0x60,

        /// <summary>
        /// Numeric keypad 1 key.
        /// </summary>
        NUMPAD1 = 0x61,

        /// <summary>
        /// Numeric keypad 2 key.
        /// </summary>
        NUMPAD2 = 0x62,

        /// <summary>
        /// Numeric keypad 3 key.
        /// </summary>
        NUMPAD3 = 0x63,

        /// <summary>
        /// Numeric keypad 4 key.
        /// </summary>
        NUMPAD4 = 0x64,

        /// <summary>
        /// Numeric keypad 5 key.
        /// </summary>
        NUMPAD5 = 0x65,

        /// <summary>
        /// Numeric keypad 6 key.
        /// </summary>
        NUMPAD6 = 0x66,

        /// <summary>
        /// Numeric keypad 7 key.
        /// </summary>
        NUMPAD7 = 0x67,

        /// <summary>
        /// Numeric keypad 8 key.
        /// </summary>
        NUMPAD8 = 0x68,

        /// <summary>
        /// Numeric keypad 9 key.
        /// </summary>
        NUMPAD9 = 0x69,

        /// <summary>
        /// Multiply key.
        /// </summary>
        MULTIPLY = 0x6A,

        /// <summary>
        /// Add key.
        /// </summary>
        ADD = 0x6B,

        /// <summary>
        /// Separator key.
        /// </summary>
        SEPARATOR = 0x6C,

        /// <summary>
        /// Subtract key.
        /// </summary>
        SUBTRACT = 0x6D,

        /// <summary>
        /// Decimal key.
        /// </summary>
        DECIMAL = 0x6E,

        /// <summary>
        /// Divide key.
        /// </summary>
        DIVIDE = 0x6F,

        /// <summary>
        /// F1 key.
        /// </summary>
        F1 = 0x70,

        /// <summary>
        /// F2 key.
        /// </summary>
        F2 = 0x71,

        /// <summary>
        /// F3 key.
        /// </summary>
        F3 = 0x72,

        /// <summary>
        /// F4 key.
        /// </summary>
        F4 = 0x73,

        /// <summary>
        /// F5 key.
        /// </summary>
        F5 = 0x74,

        /// <summary>
        /// F6 key.
        /// </summary>
        F6 = 0x75,

        /// <summary>
        /// F7 key.
        /// </summary>
        F7 = 0x76,

        /// <summary>
        /// F8 key.
        /// </summary>
        F8 = 0x77,

        /// <summary>
        /// F9 key.
        /// </summary>
        F9 = 0x78,

        /// <summary>
        /// F10 key.
        /// </summary>
        F10 = 0x79,

        /// <summary>
        /// F11 key.
        /// </summary>
        F11 = 0x7A,

        /// <summary>
        /// F12 key.
        /// </summary>
        F12 = 0x7B,

        /// <summary>
        /// F13 key.
        /// </summary>
        F13 = 0x7C,

        /// <summary>
        /// F14 key.
        /// </summary>
        F14 = 0x7D,

        /// <summary>
        /// F15 key.
        /// </summary>
        F15 = 0x7E,

        /// <summary>
        /// F16 key.
        /// </summary>
        F16 = 0x7F,

        /// <summary>
        /// F17 key.
        /// </summary>
        F17 = 0x80,

        /// <summary>
        /// F18 key.
        /// </summary>
        F18 = 0x81,

        /// <summary>
        /// F19 key.
        /// </summary>
        F19 = 0x82,

        /// <summary>
        /// F20 key.
        /// </summary>
        F20 = 0x83,

        /// <summary>
        /// F21 key.
        /// </summary>
        F21 = 0x84,

        /// <summary>
        /// F22 key.
        /// </summary>
        F22 = 0x85,

        /// <summary>
        /// F23 key.
        /// </summary>
        F23 = 0x86,

        /// <summary>
        /// F24 key.
        /// </summary>
        F24 = 0x87,

        /// <summary>
        /// Num Lock key.
        /// </summary>
        NUMLOCK = 0x90,

        /// <summary>
        /// Scroll Lock key.
        /// </summary>
        SCROLL = 0x91,

        /// <summary>
        /// Left Shift key.
        /// </summary>
        LSHIFT = 0xA0,

        /// <summary>
        /// Right Shift key.
        /// </summary>
        RSHIFT = 0xA1,

        /// <summary>
        /// Left Ctrl key.
        /// </summary>
        LCONTROL = 0xA2,

        /// <summary>
        /// Right Ctrl key.
        /// </summary>
        RCONTROL = 0xA3,

        /// <summary>
        /// Left Alt key.
        /// </summary>
        LMENU = 0xA4,

        /// <summary>
        /// Right Alt key.
        /// </summary>
        RMENU = 0xA5,

        /// <summary>
        /// Semicolon key on US keyboards.
        /// </summary>
        OEM_1 = 0xBA,

        /// <summary>
        /// Plus key.
        /// </summary>
        OEM_PLUS = 0xBB,

        /// <summary>
        /// Comma key.
        /// </summary>
        OEM_COMMA = 0xBC,

        /// <summary>
        /// Minus key.
        /// </summary>
        OEM_MINUS = 0xBD,

        /// <summary>
        /// Period key.
        /// </summary>
        OEM_PERIOD = 0xBE,

        /// <summary>
        /// Slash key on US keyboards.
        /// </summary>
        OEM_2 = 0xBF,

        /// <summary>
        /// Grave accent key on US keyboards.
        /// </summary>
        OEM_3 = 0xC0,

        /// <summary>
        /// Left bracket key on US keyboards.
        /// </summary>
        OEM_4 = 0xDB,

        /// <summary>
        /// Backslash key on US keyboards.
        /// </summary>
        OEM_5 = 0xDC,

        /// <summary>
        /// Right bracket key on US keyboards.
        /// </summary>
        OEM_6 = 0xDD,

        /// <summary>
        /// Quote key on US keyboards.
        /// </summary>
        OEM_7 = 0xDE
    }
}
