/*
 * Customer account record holding contact details, billing state tied to Stripe, an optional
 * address and the owning user, plus audit and soft-delete fields. AddressID and AccountOwnerUserID
 * sit beside the Address and AccountOwner navigation properties.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.User;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;

namespace Reignite.Data.Customers
{
  public class Customer
    : IEntityID,
      IEntityName,
      ICreated,
      IUpdated,
      IDeleted,
      IStripeId
  {
    [DatabaseGenerated(
      DatabaseGeneratedOption.Identity)]
    [JsonEncrypt]
    public Guid? ID { get; set; }

    public string Name { get; set; }
    public string IpAddress { get; set; }
    public string PhoneNumber { get; set; }
    public string TextNumber { get; set; }

    /// <summary>
    /// Validation rejects a value unless it is a local part, an @, and a dotted domain whose last
    /// label has at least two characters. The local part may instead be a quoted string.
    /// </summary>
    [RegularExpression(@"^(([^<>()\[\]\.,;:\s@\""]+(\.[^<>()\[\]\.,;:\s@\""]+)*)|(\"".+\""))@(([^<>()[\]\.,;:\s@\""]+\.)+[^<>()[\]\.,;:\s@\""]{2,})$")]
    public string EmailAddress { get; set; }
    public string CouponCode { get; set; }

    /// <summary>
    /// A new customer starts with USD unless another value is assigned.
    /// </summary>
    public string Currency { get; set; } = "USD";

    [JsonEncrypt]
    public Guid? AccountOwnerUserID { get; set; }

    [JsonEncrypt]
    public Guid? AddressID { get; set; }

    public Address Address { get; set; }
    [JsonEncrypt]
    public string StripeSubscriptionId { get; set; }
    public int? LicensedApplications { get; set; }
    [JsonEncrypt]
    public string StripeCheckoutSessionId { get; set; }
    [JsonEncrypt]
    public string StripeInitialPaymentIntentId { get; set; }
    /// <summary>
    /// Stored as a short, and nothing here limits its range.
    /// </summary>
    public short? BillingAnchorDay { get; set; }
    [JsonEncrypt]
    public string StripeId { get; set; }
    public bool? OrderEmailSent { get; set; }
    [JsonEncrypt]
    public Guid? CreatedByID { get; set; }
    public DateTime? CreatedDate { get; set; }
    [JsonEncrypt]
    public Guid? UpdatedByID { get; set; }
    public DateTime? UpdatedDate { get; set; }
    [JsonEncrypt]
    public Guid? DeletedByID { get; set; }
    public DateTime? DeletedDate { get; set; }

    public AnonymousIdentity AccountOwner { get; set; }
  }
}
