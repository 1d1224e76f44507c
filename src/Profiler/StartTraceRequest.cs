/*
 * Carries the fields that begin a trace: profiler and session IDs, environment, machine,
 * executable, trigger, and trace file type and name.
 */
using Reignite.Data.Configuration;
using Reignite.Data.Trace;

namespace Reignite.Data.Profiler
{
    public class StartTraceRequest : ITraceRequestConfiguration
    {
        public Guid ProfilerID { get; set; }
        public Guid SessionID { get; set; }
        public string Environment { get; set; }
        public string Machine { get; set; }
        public string Executable { get; set; }
        /// <summary>
        /// Nullable here but not on TraceFile, so copying this into a TraceFile needs a value when
        /// it is null.
        /// </summary>
        public TraceTriggerType? TriggerType { get; set; }
        public decimal? TriggerAverageValue { get; set; }
        public TraceFileType TraceFileType { get; set; }
        public string FileName { get; set; }
    }
}
