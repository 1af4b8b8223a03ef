using System;

namespace AldaVio
{
    public delegate void ProgressHandler(object sender, ProgressEventArgs e);

    /// <summary>
    /// Progress of a long operation: the step reached out of the maximum
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        private int _progress;
        private int _maximum;

        public ProgressEventArgs(int progress, int maximum)
        {
            _progress = progress;
            _maximum = maximum;
        }

        public int Progress
        {
            get { return _progress; }
        }

        public int Maximum
        {
            get { return _maximum; }
        }

        public int MinValue
        {
            get { return 0; }
        }

        public int MaxValue
        {
            get { return _maximum; }
        }
    }
}
