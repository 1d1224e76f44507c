/*
 * Records a customer's request to be contacted: the preferred contact method, a summary of up to
 * 1024 characters, a status and a help topic. Each reference is stored as an ID with a navigation
 * property beside it, and the record carries audit and soft-delete fields.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Meta;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Customers
{
  public class CustomerContact
    : IEntityID,
      ICreated,
      IUpdated,
      IDeleted,
      ICustomerID,
      IContactStatus
  {
    [DatabaseGenerated(
      DatabaseGeneratedOption.Identity)]
    [JsonEncrypt]
    public Guid? ID { get; set; }
    [JsonEncrypt]
    public Guid? CustomerID { get; set; }
    public Customer Customer { get; set; }

    [Required]
    public ContactMethod PreferredContact { get; set; }

    [MaxLength(1024)]
    [Required]
    public string Summary { get; set; }
    [JsonEncrypt]
    public short? StatusID { get; set; }
    public ContactStatus Status { get; set; }
    /// <summary>
    /// HelpID is nullable only in its type. Required makes a null value fail validation, so every
    /// contact must name a help topic.
    /// </summary>
    [JsonEncrypt]
    [Required]
    public short? HelpID { get; set; }
    public ContactHelp Help { get; set; }
    [JsonEncrypt]
    public Guid? CreatedByID { get; set; }
    public DateTime? CreatedDate { get; set; }
    [JsonEncrypt]
    public Guid? UpdatedByID { get; set; }
    public DateTime? UpdatedDate { get; set; }
    [JsonEncrypt]
    public Guid? DeletedByID { get; set; }
    public DateTime? DeletedDate { get; set; }
  }
}
