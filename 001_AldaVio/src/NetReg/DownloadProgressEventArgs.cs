using System;

namespace NetReg
{
    /// <summary>
    /// Arguments for the DownloadProgressEvent.
    /// </summary>
    public class DownloadProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the progess message.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the percent complete.
        /// </summary>
        /// <value>The percent.</value>
        public int Percent { get; set; }
    }
}
