using System;
using System.Windows.Forms;

namespace MouseBot
{
    /// <summary>
    /// Program options settings class.
    /// </summary>
    [Serializable]
    public class Options
    {
        /// <summary>
        /// Gets or sets a value indicating whether repeating action list is true.
        /// </summary>
        public bool Repeat { get; set; }

        /// <summary>
        /// Gets or sets a value indicating repeat input delay.
        /// </summary>
        public InputDelay RepeatDelay { get; set; }

        /// <summary>
        /// Gets or sets a value indicating startup hotkey.
        /// </summary>
        public Keys StartHotKey { get; set; }

        /// <summary>
        /// Gets or sets a value indicating stop hotkey.
        /// </summary>
        public Keys StopHotKey { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to minimize to system tray.
        /// </summary>
        public bool MinimizeToTray { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether minimize on executin start.
        /// </summary>
        public bool MinimizeOnStart { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether restore on execution stop.
        /// </summary>
        public bool RestoreOnStop { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to restore last session.
        /// </summary>
        public bool RestoreLastSession { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Options" /> class.
        /// </summary>
        public Options()
        {
            // These defaults are what a new Options holds, including the fresh instance that a
            // suppressed failed load in Util returns. OptionsDialog.Options sets neither Repeat
            // nor RepeatDelay, so an object read back from the dialog always carries these two
            // values.
            Repeat = true;
            RepeatDelay = InputDelay.Empty;
            // Prior and Next are the Page Up and Page Down keys.
            StartHotKey = Keys.Prior;
            StopHotKey = Keys.Next;
            MinimizeToTray = true;
            MinimizeOnStart = true;
            RestoreOnStop = true;
            RestoreLastSession = true;
        }
    }
}
