/*
 * Carries the ID of a trace to end, with optional exception type and message text for both the
 * trace and the blob.
 */
using Reignite.Data.Base.Attributes;

namespace Reignite.Data.Profiler
{
    public class EndTraceRequest
    {
        [JsonEncrypt]
        public Guid TraceID { get; set; }

        public string TraceExceptionType { get; set; }
        public string TraceException { get; set; }
        public string BlobExceptionType { get; set; }
        public string BlobException { get; set; }
    }
}
