using System;
using System.Windows.Forms;

namespace MouseBot
{
    /// <summary>
    /// Hotkey pressed event arguments.
    /// </summary>
    public class KeyPressedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KeyPressedEventArgs" /> class.
        /// </summary>
        /// <param name="modifier">Modifier keys.</param>
        /// <param name="key">Pressed key.</param>
        public KeyPressedEventArgs(ModKeys modifier, Keys key)
        {
            Modifier = modifier;
            Key = key;
        }

        /// <summary>
        /// Gets a value indicating modifier keys.
        /// </summary>
        public ModKeys Modifier { get; private set; }

        /// <summary>
        /// Gets a value indicating pressed key.
        /// </summary>
        public Keys Key { get; private set; }
    }
}
