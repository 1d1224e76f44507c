/*
 * Persisted postal address with audit and soft-delete fields. The database assigns ID on insert.
 * Each ...ByID field pairs with the ...Date field after it to record who created, updated or
 * deleted the row and when.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Meta;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Customers
{
  public class Address
    : IEntityID,
      ICreated,
      IUpdated,
      IDeleted
  {
    [DatabaseGenerated(
      DatabaseGeneratedOption.Identity)]
    [JsonEncrypt]
    public Guid? ID { get; set; }
    public string City { get; set; }
    public string Country { get; set; }
    public string Line1 { get; set; }
    public string Line2 { get; set; }
    public string PostalCode { get; set; }
    public string StateCode { get; set; }
    /// <summary>
    /// StateCode is kept as plain text beside this State navigation property.
    /// </summary>
    public State State { get; set; }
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
