using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MouseBot
{
    /// <summary>
    /// Global low-level mouse hook.
    /// </summary>
    public static class MouseHook
    {
        /// <summary>
        /// Hook procedure kept alive while hooked.
        /// </summary>
        private static readonly WinApi.HookProc Procedure = HookCallback;

        /// <summary>
        /// Hook handle.
        /// </summary>
        private static IntPtr _hook = IntPtr.Zero;

        /// <summary>
        /// Occurs when mouse is moved.
        /// </summary>
        public static event MouseEventHandler MouseMoved;

        /// <summary>
        /// Occurs when mouse button is pressed.
        /// </summary>
        public static event MouseEventHandler Clicked;

        /// <summary>
        /// Starts hooking mouse events.
        /// </summary>
        public static void Start()
        {
            var module = Marshal.GetHINSTANCE(typeof(MouseHook).Module);
            _hook = WinApi.SetWindowsHookEx(WinApi.WH_MOUSE_LL, Procedure, module, 0);
        }

        /// <summary>
        /// Stops hooking mouse events.
        /// </summary>
        public static void Stop()
        {
            WinApi.UnhookWindowsHookEx(_hook);
            _hook = IntPtr.Zero;
        }

        /// <summary>
        /// Hook procedure.
        /// </summary>
        /// <param name="code">Hook code.</param>
        /// <param name="wParam">Mouse message.</param>
        /// <param name="lParam">Pointer to MSLLHOOKSTRUCT.</param>
        /// <returns>Result of the next hook.</returns>
        private static IntPtr HookCallback(int code, IntPtr wParam, IntPtr lParam)
        {
            if (code >= 0)
            {
                var data = (MSLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(MSLLHOOKSTRUCT));
                var message = (MouseMessages)wParam;
                var handler = message == MouseMessages.WM_MOUSEMOVE ? MouseMoved :
                    message == MouseMessages.WM_LBUTTONDOWN || message == MouseMessages.WM_RBUTTONDOWN ? Clicked : null;
                var button = message == MouseMessages.WM_LBUTTONDOWN ? MouseButtons.Left :
                    message == MouseMessages.WM_RBUTTONDOWN ? MouseButtons.Right : MouseButtons.None;

                if (handler != null)
                {
                    handler(null, new MouseEventArgs(button, button == MouseButtons.None ? 0 : 1, data.Point.X, data.Point.Y, 0));
                }
            }

            return WinApi.CallNextHookEx(_hook, code, wParam, lParam);
        }
    }
}
