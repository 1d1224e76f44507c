/*
 * Stores one reproducibility name, exposed through IEntityName, under a short key that the
 * database generates.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Meta
{
    public class Reproducibility : IInt16EntityID, IEntityName
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public short? ID { get; set; }
        public string Name { get; set; }
    }
}
