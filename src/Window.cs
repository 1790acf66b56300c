using System;
using System.Windows.Forms;

namespace MouseBot
{
    /// <summary>
    /// Application window class.
    /// </summary>
    internal class Window : NativeWindow, IDisposable
    {
        /// <summary>
        /// Occurs when keyboard button is pressed.
        /// </summary>
        public event EventHandler<KeyPressedEventArgs> KeyPressed;

        /// <summary>
        /// Initializes a new instance of the <see cref="Window" /> class.
        /// </summary>
        public Window()
        {
            // With no parent or style set, this is a top-level window that is never shown and
            // exists only to receive messages.
            CreateHandle(new CreateParams { Caption = string.Empty });
        }

        /// <summary>
        /// Disposes window resources.
        /// </summary>
        public void Dispose()
        {
            DestroyHandle();
        }

        /// <summary>
        /// Overridden WndProc method.
        /// </summary>
        /// <param name="m">Message struct.</param>
        protected override void WndProc(ref Message m)
        {
            // Default processing runs first, then hotkey messages are decoded.
            base.WndProc(ref m);

            // If hotkey is pressed
            if (m.Msg == WinApi.WM_HOTKEY)
            {
                // In WM_HOTKEY, the high word of lParam is the virtual key and the low word is the
                // modifiers. For example, Ctrl+Page Up gives 0x00210002, which is key 0x21 (Prior)
                // with mod 2 (Ctrl).
                Keys key = (Keys)(((int)m.LParam >> 16) & 0xFFFF);
                ModKeys mod = (ModKeys)((int)m.LParam & 0xFFFF);

                // The event has no subscribers until one attaches.
                if (KeyPressed != null)
                {
                    KeyPressed(this, new KeyPressedEventArgs(mod, key));
                }
            }
            else if (m.Msg == (int)MouseMessages.WM_MOUSEMOVE) // If mouse is moved
            {
                MessageBox.Show("Test");
            }
        }
    }
}
