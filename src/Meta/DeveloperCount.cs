/*
 * Pairs a nullable integer DevelopersLessThan with the text DeveloperCounts under a short key that
 * the database generates.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Meta
{
    public class DeveloperCount : IInt16EntityID
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public short? ID { get; set; }
        public int? DevelopersLessThan { get; set; }
        public string DeveloperCounts { get; set; }
    }
}
