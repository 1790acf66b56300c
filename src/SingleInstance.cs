using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace MouseBot
{
    /// <summary>
    /// Class for application iteself.
    /// </summary>
    public static class SingleInstance
    {
        /// <summary>
        /// Notify message.
        /// </summary>
        public static int WM_SHOWFIRSTINSTANCE;

        /// <summary>
        /// GUID string.
        /// </summary>
        private static string _guid;

        /// <summary>
        /// Mutex object.
        /// </summary>
        private static Mutex _mutex;

        /// <summary>
        /// Starts application.
        /// </summary>
        /// <returns>Value indicating whether first instance exists.</returns>
        public static bool Start()
        {
            // Check GUID
            if (string.IsNullOrEmpty(_guid))
            {
                // Setting a non-null value first means this block runs once, and later Start calls
                // reuse the registered message id.
                _guid = string.Empty;

                // Get GUID from assembly
                var asm = Assembly.GetEntryAssembly();
                var objects = asm.GetCustomAttributes(typeof(GuidAttribute), false);

                // If GUID exists
                if (objects.Length > 0)
                {
                    _guid = ((GuidAttribute)objects[0]).Value;
                }

                // Register window message
                var msgName = string.Format("WM_SHOWFIRSTINSTANCE|{0}", _guid);
                // Every instance builds the same name from the assembly GUID, so all of them get
                // the same message id and the running one can recognise the broadcast.
                WM_SHOWFIRSTINSTANCE = WinApi.RegisterWindowMessage(msgName);
            }

            bool result;

            // Create new mutex
            var mutexName = string.Format("Local\\{0}", _guid);
            // The Local prefix scopes the name to the current session. result is true only when
            // this call created the mutex, which marks the first instance.
            _mutex = new Mutex(true, mutexName, out result);

            return result;
        }

        /// <summary>
        /// Shows first instance.
        /// </summary>
        public static void ShowFirstInstance()
        {
            // 0xFFFF is HWND_BROADCAST. SendNotifyMessage does not wait on windows of other
            // threads, so an unresponsive first instance cannot block this exit.
            WinApi.SendNotifyMessage(
                (IntPtr)0xFFFF,
                WM_SHOWFIRSTINSTANCE,
                IntPtr.Zero,
                IntPtr.Zero);
        }

        /// <summary>
        /// Stops application.
        /// </summary>
        public static void Stop()
        {
            _mutex.ReleaseMutex();
        }
    }
}
