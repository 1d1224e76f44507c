/*
 * Describes the data for creating a trace file record on top of ICreated. It holds profiler, API
 * key and blob container IDs, the capture window, file type and file name, a trigger average, an
 * urgency and an optional owner.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Reignite.Data.Trace
{
    /// <summary>
    /// Supported trace file upload types
    /// </summary>
    public interface ICreateTraceFile : ICreated
    {
        [JsonEncrypt]
        Guid ProfilerID { get; set; }

        [JsonEncrypt]
        Guid ApiKeyID { get; set; }

        [JsonEncrypt]
        Guid BlobContainerID { get; set; }

        DateTime StartTime { get; set; }

        /// <summary>
        /// EndTime is nullable, so a record can hold a StartTime with no end.
        /// </summary>
        DateTime? EndTime { get; set; }

        TraceFileType FileType { get; set; }

        string FileName { get; set; }

        decimal? TriggerAverageValue { get; set; }

        [JsonEncrypt]
        short DefaultUrgencyID { get; set; }

        [JsonEncrypt]
        Guid? OwnerID { get; set; }
    }
}
