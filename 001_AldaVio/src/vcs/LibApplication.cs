namespace vcs
{
    /// <summary>
    /// The running program as the drawing dialogs see it: the number of changes of the drawing that are being applied
    /// while it is not redrawn.
    /// </summary>
    public class LibApplication
    {
        /// <summary>
        /// A single instance for the whole program; GetApplication always returns this one, so
        /// every dialog reads and changes the same count.
        /// </summary>
        private static readonly LibApplication _application = new LibApplication();

        public static LibApplication GetApplication()
        {
            return _application;
        }

        public int AsyncTransactionCount { get; set; }
    }
}
