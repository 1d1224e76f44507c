/*
 * Holds the same trace location fields as Issue: FilePath, LineNumber and Snippet, tied to a
 * TraceFile and a TraceAnalysis, with creation and deletion audit fields. It has no ReleaseDate,
 * DeploymentDate or ITraceFile interface.
 */
using Reignite.Data.Analysis;
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Trace;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Issues
{
    public class IssueExport : IEntityID<Guid?>, ICreated, ICreatedBy, ICreatedDate, IDeleted, IDeletedBy, IDeletedDate
    {
        /// <summary>
        /// Unlike Issue.ID, this database-generated key carries no JsonEncrypt attribute.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid? ID { get; set; }
        /// <summary>
        /// As in Issue, these non-nullable Guids always hold a value, so Required does not reject
        /// an unset Guid.Empty.
        /// </summary>
        [Required(ErrorMessage = "TraceFileID is required for a valid Issue.")]
        [JsonEncrypt]
        public Guid TraceFileID { get; set; }
        public TraceFile TraceFile { get; set; }
        [Required(ErrorMessage = "TraceAnalysisID is required for a valid Issue.")]
        [JsonEncrypt]
        public Guid TraceAnalysisID { get; set; }
        public TraceAnalysis TraceAnalysis { get; set; }
        [Required(ErrorMessage = "FilePath is required for a valid Issue.")]
        public string FilePath { get; set; }
        [Required(ErrorMessage = "LineNumber is required for a valid Issue.")]
        public int LineNumber { get; set; }
        [Required(ErrorMessage = "Snippet is required for a valid Issue.")]
        public string Snippet { get; set; }
        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        [JsonEncrypt]
        public Guid? DeletedByID { get; set; }
        public DateTime? DeletedDate { get; set; }
    }
}
