using System;
using AldaVio.ES.Common;

namespace AldaVio.HelperClasses
{
    /// <summary>Takes the progress reports of a long data operation (a save, a sync): keeps the last one and passes it on.</summary>
    public class DataProgressUpdater
    {
        public int Total { get; private set; }

        public int Current { get; private set; }

        public string Message { get; private set; }

        public event DALSyncProgressHandler ProgressChanged;

        public void DataProgressUpdateHandler(object sender, DALProgressEventArgs e)
        {
            // The last report is stored before subscribers are raised, so a handler that reads
            // Total, Current or Message sees this report.
            Total = e.Total;
            Current = e.Current;
            Message = e.Message;
            ProgressChanged?.Invoke(sender, e);
        }
    }
}
