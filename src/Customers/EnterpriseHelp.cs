/*
 * Lookup row that holds help text under a short ID, which the database assigns on insert.
 */
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Customers
{
  public class EnterpriseHelp
    : Base.IInt16EntityID
  {
    [DatabaseGenerated(
      DatabaseGeneratedOption.Identity)]
    [JsonEncrypt]
    public short? ID { get; set; }
    public string Help { get; set; }
  }
}
