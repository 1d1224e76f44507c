/*
 * Stores a time zone's Abbreviation, Name, Location and Offset as text under a database-generated
 * Guid key. Offset is a string, so any arithmetic on it needs parsing first.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Meta
{
    public class Timezone : IEntityID<Guid?>, IEntityName
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public Guid? ID { get; set; }
        public string Abbreviation { get; set; }
        public string Name { get; set; }
        public string Location { get; set; }
        public string Offset { get; set; }
    }
}
