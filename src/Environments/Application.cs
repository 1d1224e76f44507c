/*
 * Application entity whose Guid ID is generated by the database on insert and encrypted when sent
 * as JSON, plus its name.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Environments
{
  public class Application
    : IEntityID,
      IEntityName
  {
    [DatabaseGenerated(
      DatabaseGeneratedOption.Identity)]
    [JsonEncrypt]
    public Guid? ID { get; set; }
    public string Name { get; set; }
  }
}
