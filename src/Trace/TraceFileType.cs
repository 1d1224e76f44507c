/*
 * Enumerates the kinds of captured trace, from PerfView traces to full memory dumps, each with its
 * own power-of-two value.
 */
using System;

namespace Reignite.Data.Trace
{
    /// <summary>
    /// Type of trace file captured
    /// </summary>
    public enum TraceFileType
    {
        PerfViewTrace = 1,
        CPUSamplingTrace = 2,
        CPUDetailed = 4,
        GCVerboseTrace = 8,
        GCCollectTrace = 16,
        DatabaseTrace = 32,
        Network = 64,
        Exception = 128,
        CustomProviderTrace = 256,
        FullMemoryDump = 512
    }
}
