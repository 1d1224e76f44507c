/*
 * Tracks a pull request linked to a trace file, with its Url, a count of fixes, optional
 * submission and deployment dates, and creation and deletion audit fields.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Trace;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Issues
{
    public class PullRequest : IEntityID<Guid?>, ICreated, ICreatedBy, ICreatedDate, IDeleted, IDeletedBy, IDeletedDate, ITraceFile
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public Guid? ID { get; set; }
        [Required(ErrorMessage = "TraceFileID is required for a valid PullRequest.")]
        [JsonEncrypt]
        public Guid TraceFileID { get; set; }
        public TraceFile TraceFile { get; set; }
        /// <summary>
        /// Required rejects a null, empty or whitespace-only Url.
        /// </summary>
        [Required(ErrorMessage = "Url is required for a valid PullRequest.")]
        public string Url { get; set; }
        /// <summary>
        /// FixCount is nullable, so Required rejects a null count, while 0 still passes validation.
        /// </summary>
        [Required(ErrorMessage = "FixCount is required for a valid PullRequest.")]
        public int? FixCount { get; set; }
        public DateTime? SubmissionDate { get; set; }
        public DateTime? DeploymentDate { get; set; }
        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        [JsonEncrypt]
        public Guid? DeletedByID { get; set; }
        public DateTime? DeletedDate { get; set; }
    }
}
