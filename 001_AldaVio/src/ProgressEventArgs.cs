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
        private int _minValue;
        /// <summary>
        /// Nullable, so MaxValue falls back to Maximum when the range constructor was not used. For
        /// example, (3, 10) gives MaxValue 10 and MinValue 0.
        /// </summary>
        private int? _maxValue;
        private string _message;
        private object _state;

        public ProgressEventArgs(int progress, int maximum)
        {
            _progress = progress;
            _maximum = maximum;
        }

        /// <summary>A step of a long operation with a message, e.g. its end ("Finish").</summary>
        public ProgressEventArgs(int progress, string message, int maximum)
            : this(progress, maximum)
        {
            _message = message;
        }

        /// <summary>A step within a range of values (minValue to maxValue) with a message and the caller's state.</summary>
        public ProgressEventArgs(int maxValue, int minValue, int maximum, int progress, string message, object state)
            : this(progress, maximum)
        {
            _maxValue = maxValue;
            _minValue = minValue;
            _message = message;
            _state = state;
        }

        public string Message
        {
            get { return _message; }
        }

        public object State
        {
            get { return _state; }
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
            get { return _minValue; }
        }

        public int MaxValue
        {
            get { return _maxValue ?? _maximum; }
        }
    }
}
