using System;

namespace MouseBot
{
    /// <summary>
    /// Delay of an input command.
    /// </summary>
    [Serializable]
    public struct InputDelay
    {
        /// <summary>
        /// Delay of no length.
        /// </summary>
        public static readonly InputDelay Empty = new InputDelay();

        /// <summary>
        /// Gets or sets a value indicating delay minutes.
        /// </summary>
        public int Minute { get; set; }

        /// <summary>
        /// Gets or sets a value indicating delay seconds.
        /// </summary>
        public int Second { get; set; }

        /// <summary>
        /// Gets or sets a value indicating delay milliseconds.
        /// </summary>
        public int Millisecond { get; set; }
    }
}
