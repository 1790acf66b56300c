using System;
using System.Drawing;

namespace MouseBot
{
    /// <summary>
    /// Input command to execute.
    /// </summary>
    [Serializable]
    public class InputCommand
    {
        /// <summary>
        /// Gets or sets a value indicating the kind of command.
        /// </summary>
        public InputAction InputAction { get; set; }

        /// <summary>
        /// Gets or sets a value indicating mouse location, (-1, -1) for the current one.
        /// </summary>
        public Point Location { get; set; }

        /// <summary>
        /// Gets or sets a value indicating mouse buttons, or key press and release.
        /// </summary>
        public MouseFlag MouseFlag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating keystroke key.
        /// </summary>
        public VirtualKeyCode VkCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating keystroke modifier keys.
        /// </summary>
        public ModKeys ModKeys { get; set; }

        /// <summary>
        /// Gets or sets a value indicating text to type.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets a value indicating delay length.
        /// </summary>
        public InputDelay Delay { get; set; }

        /// <summary>
        /// Returns command as readable text.
        /// </summary>
        /// <returns>Command text.</returns>
        public override string ToString()
        {
            bool down = MouseFlag.HasFlag(MouseFlag.LEFTDOWN) || MouseFlag.HasFlag(MouseFlag.RIGHTDOWN) || MouseFlag.HasFlag(MouseFlag.MIDDLEDOWN);
            bool up = MouseFlag.HasFlag(MouseFlag.LEFTUP) || MouseFlag.HasFlag(MouseFlag.RIGHTUP) || MouseFlag.HasFlag(MouseFlag.MIDDLEUP);
            string action = down && up ? "Press" : down ? "Down" : "Up";

            switch (InputAction)
            {
                case InputAction.MouseClick:
                    string button = MouseFlag >= MouseFlag.MIDDLEDOWN ? "Middle" : MouseFlag >= MouseFlag.RIGHTDOWN ? "Right" : "Left";
                    string point = Location.X == -1 && Location.Y == -1 ? "current location" : string.Format("({0}, {1})", Location.X, Location.Y);
                    return string.Format("Mouse Click: {0} {1} at {2}", button, action, point);

                case InputAction.MouseMove:
                    return string.Format("Mouse Move: ({0}, {1})", Location.X, Location.Y);

                case InputAction.Keystroke:
                    string modifiers = ModKeys == ModKeys.None ? string.Empty : ModKeys.ToString().Replace(", ", " + ") + " + ";
                    return string.Format("Keystroke: {0} {1}{2}", action, modifiers, VkCode);

                case InputAction.TextInput:
                    return string.Format("Text Input: {0}", Text);

                case InputAction.Delay:
                    return string.Format("Delay: {0} min {1} s {2} ms", Delay.Minute, Delay.Second, Delay.Millisecond);
            }

            return InputAction.ToString();
        }
    }
}
