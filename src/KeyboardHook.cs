using System;
using System.Windows.Forms;

namespace MouseBot
{
    /// <summary>
    /// Global hotkeys, received by a window of their own.
    /// </summary>
    internal class KeyboardHook : IDisposable
    {
        /// <summary>
        /// Window that receives WM_HOTKEY.
        /// </summary>
        private readonly Window _window = new Window();

        /// <summary>
        /// Last hotkey identifier.
        /// </summary>
        private int _id;

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyboardHook" /> class.
        /// </summary>
        public KeyboardHook()
        {
            _window.KeyPressed += (sender, e) =>
            {
                if (KeyPressed != null)
                {
                    KeyPressed(this, e);
                }
            };
        }

        /// <summary>
        /// Occurs when a registered hotkey is pressed.
        /// </summary>
        public event EventHandler<KeyPressedEventArgs> KeyPressed;

        /// <summary>
        /// Registers a hotkey.
        /// </summary>
        /// <param name="modifier">Modifier keys.</param>
        /// <param name="key">Hotkey.</param>
        public void RegisterHotKey(ModKeys modifier, Keys key)
        {
            WinApi.RegisterHotKey(_window.Handle, ++_id, (uint)modifier, (uint)key);
        }

        /// <summary>
        /// Unregisters the hotkeys and destroys the window.
        /// </summary>
        public void Dispose()
        {
            for (; _id > 0; _id--)
            {
                WinApi.UnregisterHotKey(_window.Handle, _id);
            }

            try
            {
                _window.Dispose();
            }
            catch (InvalidCastException)
            {
                // Mono's DestroyHandle takes every window for a control's and throws on this one
            }
        }
    }
}
