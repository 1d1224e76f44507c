/*
 * Flat record of a pull request linked to a trace file and a profiler, with its URL, fix count,
 * and submission and deployment dates. It also holds copies of trace, trigger, owner, application,
 * machine and environment details as plain values rather than navigation properties.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Issues
{
  public class PullRequestResponse
    : IEntityID<Guid?>,
      ICreated,
      IDeleted,
      ITraceFile
  {
    [DatabaseGenerated(
      DatabaseGeneratedOption.Identity)]
    [JsonEncrypt]
    public Guid? ID { get; set; }

    /// <summary>
    /// Unlike ID, TraceFileID and ProfilerID are non-nullable Guid values, so they cannot be null.
    /// </summary>
    [JsonEncrypt]
    public Guid TraceFileID { get; set; }

    [JsonEncrypt]
    public Guid ProfilerID { get; set; }

    public string Url { get; set; }

    public int? FixCount { get; set; }
    public DateTime? SubmissionDate { get; set; }

    public DateTime? DeploymentDate { get; set; }

    [JsonEncrypt]
    public Guid? CreatedByID { get; set; }

    public DateTime? CreatedDate { get; set; }

    [JsonEncrypt]
    public Guid? DeletedByID { get; set; }

    public DateTime? DeletedDate { get; set; }

    public DateTime? TraceStartTime { get; set; }

    public DateTime? TraceEndTime { get; set; }

    public string TraceFileName { get; set; }

    public string TraceStatus { get; set; }

    public string TriggerType { get; set; }

    public decimal? TriggerAverageValue { get; set; }

    public string TriggerValues { get; set; }

    [JsonEncrypt]
    public Guid? TraceOwnerID { get; set; }

    public string TraceOwnerName { get; set; }

    /// <summary>
    /// Held as text here, whereas ProblemDescription keeps DefaultUrgency as an Urgency row with an
    /// ID.
    /// </summary>
    public string DefaultUrgency { get; set; }

    public string ApplicationName { get; set; }

    public string MachineName { get; set; }

    public string EnvironmentName { get; set; }
  }
}
