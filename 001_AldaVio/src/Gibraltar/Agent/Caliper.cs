using System;
using System.Diagnostics;

using Gibraltar.Agent.Metrics;

namespace Gibraltar.Agent
{
    /// <summary>
    /// A class that measures elapsed time, usually for performance monitoring and timing operations.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This Calipers class acts as a simple benchmarking tool that measures the elapsed time between two
    /// points.  It can generate a performance measurement on the Log from those results.
    /// </para><para>
    /// The three main uses for this class are:
    /// 
    /// 1) Simple stopwatch, doing a Start() followed by a Stop() and finally reading Elapsed when you're done.
    /// 
    /// 2) Benchmarking operations using DEBUG level messages to the Log, which we recommend you disable in your 
    /// production builds using the #if DEBUG directive.  With this method you can divide up a high-level task 
    /// into the sum of its parts for better perceived performance.
    /// 
    /// 3) Measuring the critical path of your application's performance, with results that go into the Log and
    /// can be exposed in Reports without manual calculations or post-processing.
    /// </para><para>
    /// The returned Elapsed time is a standard TimeSpan, and the stopwatch can be stopped and re-started as needed.  
    /// Note that on multi-proc systems the system performance counters which drive this class can include results 
    /// from competing threads and processes, so take that into account when interpreting your results.  You can specify 
    /// a CPU Affinity for your process before taking this reading in the System.Diagnostics namespace to ensure 
    /// 100% accurate performance counters.
    /// </para>
    /// </remarks>
    public class Caliper : IDisposable
    {
        //our objects
        private EventMetric m_Metric = null;
        /// <summary>
        /// Set by the first Start and never cleared, so later Start calls reuse the same metric and
        /// stopwatch.
        /// </summary>
        private bool m_IsRunningMetric = false;
        private Stopwatch m_Timer = null;
        private TimeSpan? m_WarningTime = null;

        /// <summary>
        /// Once true, neither Stop nor Dispose compares against the warning time again.
        /// </summary>
        private bool m_PendingWarning = false;
        /// <summary>
        /// The constructor always overwrites this default, even when the name passed is null.
        /// </summary>
        private string m_OperationName = "(Unnamed caliper)";

        #region Properties - Public

        /// <summary>
        /// The TimeSpan for the time recorded by this caliper.  This time will be updated as long as the caliper is running.
        /// </summary>
        /// <exception cref="NullReferenceException">
        /// Thrown when using this caliper without first initializing it.
        /// </exception>
        public TimeSpan Elapsed
        {
            get
            {
                // The stopwatch exists only after the first Start, so reading before then throws.
                if (m_Timer == null)
                    throw new NullReferenceException("Caliper must be started before you can request the Elapsed time.");

                // While the caliper is running this returns a live, still growing value.
                return m_Timer.Elapsed;
            }
        }

        /// <summary>
        /// The elapsed time in milliseconds recorded by this caliper as a Long integer.  This time will be updated as long as the caliper is running.
        /// </summary>
        /// <exception cref="NullReferenceException">
        /// Thrown when using this caliper without first initializing it.
        /// </exception>
        public long ElapsedMilliseconds
        {
            get
            {
                // Same rule as Elapsed: the caliper must have been started first.
                if (m_Timer == null)
                    throw new NullReferenceException("Caliper must be started before you can request the Elapsed time.");

                return m_Timer.ElapsedMilliseconds;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Start a new caliper with the specified name.
        /// </summary>
        /// <param name="name">The name of the operation for which you are taking this measurement.</param>
        /// <param name="warningTime">If specified a performance warning log event will be raised if the caliper runs longer than specified.</param>
        /// <remarks>
        /// <para>
        /// The name of the caliper will be used as part of the metric identifier, so materially different 
        /// operations should have different names.  In addition, for a large number of metric values we
        /// will only maintain the most recent metric measurements and if multiple distinct measurements
        /// use the same identifier we will only track data for one of them.
        /// </para>
        /// </remarks>
        public Caliper(string name, TimeSpan? warningTime = null)
        {
            m_OperationName = name;
            // A null warning time turns off every performance check in Stop and Dispose.
            m_WarningTime = warningTime;
        }

        #endregion

        #region Methods - Public

        /// <summary>
        /// Starts the timer.
        /// </summary>
        public void Start()
        {           
            // Only the first Start creates the metric and stopwatch; later calls resume the same
            // stopwatch, so Elapsed adds up across Stop/Start pairs.
            if (false == m_IsRunningMetric)
            {
                //open up a metric for this operation's time
                m_Metric = new EventMetric(m_OperationName);                
                m_IsRunningMetric = true;

                //start a clock that will measure that time, but do it after we've created a metric so that overhead doesn't impact things down here.
                m_Timer = new Stopwatch();
                m_Timer.Start();
            }
            else
            {
                //we're already running a metric, so just restart the clock.  No big deal
                m_Timer.Start();
            }
        }

        /// <summary>
        /// Stops the timer.
        /// </summary>
        public void Stop()
        {
            //we can't do much if we don't have a clock
            if (m_Timer != null)
            {
                //normally our timer just stops, but if we've got a warning time and we are running AND ALSO if we haven't yet blown the warning, check it.
                if ((m_WarningTime != null) && (m_Timer.IsRunning) && (false == m_PendingWarning))
                {
                    //the timer is still running, check the time
                    if (m_Timer.Elapsed > m_WarningTime.Value)
                    {
                        //uh oh, stop the timer then raise the appropriate Log log message
                        m_Timer.Stop();

                        //we factor 10% above the expected time to account for inaccuracies in just raising the performance warning message
                        TimeSpan allowableTime = new TimeSpan((long)(m_WarningTime.Value.Ticks * 1.1));
                        m_Timer.Stop();

                        // The allowed time is the warning time plus 10%: with a 200 ms warning,
                        // only runs past 220 ms are logged.
                        if (allowableTime < m_Timer.Elapsed)
                            GC.KeepAlive(new LogMessage("Performance", LogMessageSeverity.Warning, "Performance of '{0}' is sub-optimal. Operation took {1}ms vs. expected time {2}ms.", m_OperationName, m_Timer.ElapsedMilliseconds, m_WarningTime.Value.TotalMilliseconds));

                        // Set even when a run between 200 and 220 ms logged nothing, so no later
                        // Stop or Dispose call checks again.
                        m_PendingWarning = true;
                    }
                    else
                    {
                        //all good, stop the timer
                        m_Timer.Stop();
                    }
                }
                else
                {
                    //stop the timer, all good or we're already warned
                    m_Timer.Stop();
                }
            }
        }

        /// <summary>
        /// Dispose of this instance of the Gibraltar Caliper class
        /// </summary>
        public void Dispose()
        {
            //stop the timer if it's still going
            if ((m_Timer != null) && (m_Timer.IsRunning))
                m_Timer.Stop();

            //if we aren't already in a warning condition, check one last time.
            if ((m_PendingWarning == false) && (m_WarningTime != null) && (m_Timer != null))
            {
                //uh oh, stop the timer then raise the appropriate Log log message
                if (m_Timer.Elapsed > m_WarningTime.Value)
                {
                    //we factor 10% above the expected time to account for inaccuracies in just raising the performance warning message
                    TimeSpan allowableTime = new TimeSpan((long)(m_WarningTime.Value.Ticks * 1.1));
                    m_Timer.Stop();

                    // Same 10% margin as in Stop: a 200 ms warning time logs only past 220 ms.
                    if (allowableTime < m_Timer.Elapsed)
                        GC.KeepAlive(new LogMessage("Performance", LogMessageSeverity.Warning, "Performance of '{0}' is sub-optimal. Operation took {1}ms vs. expected time {2}ms.", m_OperationName, m_Timer.ElapsedMilliseconds, m_WarningTime.Value.TotalMilliseconds));

                    // Marks the warning as handled even if nothing was logged.
                    m_PendingWarning = true;
                }
            }

            //record the final value
            if (m_IsRunningMetric)
            {
                //stop the last value first, but we may have stopped recently
                if (false == m_Metric.IsCompleted)
                    m_Metric.Dispose();
            }

            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
