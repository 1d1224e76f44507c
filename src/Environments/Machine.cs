/*
 * Named machine belonging to a customer, with soft-delete fields. It implements ICreatedDate
 * rather than ICreated, so it keeps only the creation time and not who created it.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Customers;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Environments
{
  public class Machine
    : IEntityID,
      IEntityName,
      ICreatedDate,
      IDeleted,
      ICustomerID
  {
    [DatabaseGenerated(
      DatabaseGeneratedOption.Identity)]
    [JsonEncrypt]
    public Guid? ID { get; set; }
    [JsonEncrypt]
    public Guid? CustomerID { get; set; }
    public Customer Customer { get; set; }
    public string Name { get; set; }
    public DateTime? CreatedDate { get; set; }
    [JsonEncrypt]
    public Guid? DeletedByID { get; set; }
    public DateTime? DeletedDate { get; set; }
  }
}
