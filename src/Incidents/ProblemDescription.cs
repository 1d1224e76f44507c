/*
 * Captures how a customer describes a problem: how often and how regularly it happens, whether
 * several issues are involved, how reproducible it is, a summary, source control and monitoring
 * links, the main branch, guide consent and a default urgency. The customer and user are stored as
 * IDs beside navigation properties, with audit and soft-delete fields.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Customers;
using Reignite.Data.Meta;
using Reignite.Data.Trace;
using Reignite.Data.User;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Incidents
{
  public class ProblemDescription
    : IEntityID<Guid?>,
      IUserID,
      ICreateSurvey,
      ICreated,
      IUpdated,
      IDeleted,
      ICustomerID
  {
    [DatabaseGenerated(
      DatabaseGeneratedOption.Identity)]
    [JsonEncrypt]
    public Guid? ID { get; set; }

    [JsonEncrypt]
    public Guid? CustomerID { get; set; }

    [JsonEncrypt]
    public Guid? UserID { get; set; }

    public Frequency? Frequency { get; set; }

    public Periodicity? Periodicity { get; set; }

    public bool? MultipleIssues { get; set; }

    [JsonEncrypt]
    public short? ReproducibilityID { get; set; }

    public Reproducibility Reproducibility { get; set; }

    public string Summary { get; set; }

    public string SourceControlUrl { get; set; }

    public string MainBranch { get; set; }

    public string ApplicationInsightsUrl { get; set; }

    public bool? JumpStartGuideConsent { get; set; }

    public short? DefaultUrgencyID { get; set; }

    public Urgency DefaultUrgency { get; set; }

    [JsonEncrypt]
    public Guid? CreatedByID { get; set; }

    public DateTime? CreatedDate { get; set; }

    [JsonEncrypt]
    public Guid? UpdatedByID { get; set; }

    public DateTime? UpdatedDate { get; set; }

    [JsonEncrypt]
    public Guid? DeletedByID { get; set; }
    public DateTime? DeletedDate { get; set; }


    /// <summary>
    /// Because it is static, it belongs to the type rather than to any one record and is shared by
    /// every instance. As a public field, any code can reassign it.
    /// </summary>
    public static Guid TestGuid = Guid.Parse("FE3BCC08-E1F3-4CA3-985D-7BFA65E7F95A");

    public Customer Customer { get; set; }

    public AnonymousIdentity User { get; set; }
  }
}
