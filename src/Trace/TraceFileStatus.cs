/*
 * Lists trace file statuses from Ready to ClosedDuplicate, each with a distinct power-of-two
 * value, and Errored as the only negative value.
 */
namespace Reignite.Data.Trace
{
    /// <summary>
    /// Current trace file capture status
    /// </summary>
    public enum TraceFileStatus
    {
        Errored = -1,
        Ready = 1,
        Assigned = 2,
        Downloaded = 4,
        Started = 8,
        Incomplete = 16,
        Analyzed = 32,
        Fixed = 64,
        PRSubmitted = 128,
        Deployed = 256,
        Resolved = 512,
        ResolvedDuplicate = 1024,
        Closed = 2048,
        ClosedDuplicate = 4096
    }
}
