using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace MouseBot
{
    /// <summary>
    /// Plays input commands on a thread of its own.
    /// </summary>
    public class Player
    {
        /// <summary>
        /// Signalled to stop playing.
        /// </summary>
        private readonly ManualResetEvent _stop = new ManualResetEvent(false);

        /// <summary>
        /// Playing thread.
        /// </summary>
        private Thread _thread;

        /// <summary>
        /// Occurs on the playing thread when playing ends.
        /// </summary>
        public event EventHandler Stopped;

        /// <summary>
        /// Gets a value indicating whether commands are playing.
        /// </summary>
        public bool IsPlaying
        {
            get { return _thread != null && _thread.IsAlive; }
        }

        /// <summary>
        /// Starts playing commands from the top.
        /// </summary>
        /// <param name="commands">Commands to play.</param>
        /// <param name="options">Repeat options.</param>
        public void Play(IList<InputCommand> commands, Options options)
        {
            _stop.Reset();
            _thread = new Thread(() => Run(commands, options)) { IsBackground = true };
            _thread.Start();
        }

        /// <summary>
        /// Stops playing at once, and waits until the playing thread has ended.
        /// </summary>
        public void Stop()
        {
            _stop.Set();

            if (_thread != null)
            {
                _thread.Join();
            }
        }

        /// <summary>
        /// Gets length of a delay.
        /// </summary>
        /// <param name="delay">Input delay.</param>
        /// <returns>Delay length.</returns>
        private static TimeSpan Length(InputDelay delay)
        {
            return new TimeSpan(0, 0, delay.Minute, delay.Second, delay.Millisecond);
        }

        /// <summary>
        /// Makes mouse input.
        /// </summary>
        /// <param name="flags">Mouse flags.</param>
        /// <param name="location">Screen point for a move.</param>
        /// <returns>Input structure.</returns>
        private static INPUT Mouse(MouseFlag flags, Point location)
        {
            // Absolute coordinates are normalised to 0-65535 of the primary screen
            var screen = Screen.PrimaryScreen.Bounds;
            var input = new INPUT { Type = (uint)InputType.MOUSE };
            input.Data.Mouse.Flags = (uint)flags;
            input.Data.Mouse.X = (int)Math.Round(location.X * 65535.0 / (screen.Width - 1));
            input.Data.Mouse.Y = (int)Math.Round(location.Y * 65535.0 / (screen.Height - 1));

            return input;
        }

        /// <summary>
        /// Makes keyboard input.
        /// </summary>
        /// <param name="key">Virtual-key code.</param>
        /// <param name="character">Unicode character.</param>
        /// <param name="flags">Keyboard flags.</param>
        /// <returns>Input structure.</returns>
        private static INPUT Keyboard(VirtualKeyCode key, char character, KeyboardFlag flags)
        {
            var input = new INPUT { Type = (uint)InputType.KEYBOARD };
            input.Data.Keyboard.Vk = (ushort)key;
            input.Data.Keyboard.Scan = character;
            input.Data.Keyboard.Flags = (uint)flags;

            return input;
        }

        /// <summary>
        /// Makes inputs of a command.
        /// </summary>
        /// <param name="command">Input command.</param>
        /// <returns>Inputs to send.</returns>
        private static List<INPUT> Inputs(InputCommand command)
        {
            var inputs = new List<INPUT>();
            var move = MouseFlag.MOVE | MouseFlag.ABSOLUTE;

            switch (command.InputAction)
            {
                case InputAction.MouseClick:
                    // (-1, -1) clicks where the pointer is
                    if (command.Location != new Point(-1, -1))
                    {
                        inputs.Add(Mouse(move, command.Location));
                    }

                    inputs.Add(Mouse(command.MouseFlag, Point.Empty));
                    break;

                case InputAction.MouseMove:
                    inputs.Add(Mouse(move, command.Location));
                    break;

                case InputAction.Keystroke:
                    var modifiers = new List<VirtualKeyCode>();

                    if (command.ModKeys.HasFlag(ModKeys.Ctrl))
                    {
                        modifiers.Add(VirtualKeyCode.CONTROL);
                    }

                    if (command.ModKeys.HasFlag(ModKeys.Alt))
                    {
                        modifiers.Add(VirtualKeyCode.MENU);
                    }

                    if (command.ModKeys.HasFlag(ModKeys.Shift))
                    {
                        modifiers.Add(VirtualKeyCode.SHIFT);
                    }

                    modifiers.ForEach(key => inputs.Add(Keyboard(key, '\0', 0)));

                    // LEFTDOWN and LEFTUP say whether the key goes down, up or both (see CommandDialog.GetCommand)
                    if (command.MouseFlag.HasFlag(MouseFlag.LEFTDOWN))
                    {
                        inputs.Add(Keyboard(command.VkCode, '\0', 0));
                    }

                    if (command.MouseFlag.HasFlag(MouseFlag.LEFTUP))
                    {
                        inputs.Add(Keyboard(command.VkCode, '\0', KeyboardFlag.KEYUP));
                    }

                    modifiers.Reverse();
                    modifiers.ForEach(key => inputs.Add(Keyboard(key, '\0', KeyboardFlag.KEYUP)));
                    break;

                case InputAction.TextInput:
                    foreach (char character in command.Text ?? string.Empty)
                    {
                        inputs.Add(Keyboard(0, character, KeyboardFlag.UNICODE));
                        inputs.Add(Keyboard(0, character, KeyboardFlag.UNICODE | KeyboardFlag.KEYUP));
                    }

                    break;
            }

            return inputs;
        }

        /// <summary>
        /// Plays commands until the end, or again and again with repeat, until stopped.
        /// </summary>
        /// <param name="commands">Commands to play.</param>
        /// <param name="options">Repeat options.</param>
        private void Run(IList<InputCommand> commands, Options options)
        {
            do
            {
                foreach (var command in commands)
                {
                    if (command.InputAction == InputAction.Delay ? _stop.WaitOne(Length(command.Delay)) : _stop.WaitOne(0))
                    {
                        break;
                    }

                    var inputs = Inputs(command).ToArray();
                    WinApi.SendInput((uint)inputs.Length, inputs, Marshal.SizeOf(typeof(INPUT)));
                }
            }
            while (options.Repeat && !_stop.WaitOne(Length(options.RepeatDelay)));

            Stopped?.Invoke(this, EventArgs.Empty);
        }
    }
}
