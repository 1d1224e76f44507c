/*
 * Stores one help text under a short key that the database generates on insert.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Meta
{
    public class ContactHelp : IInt16EntityID
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public short? ID { get; set; }
        public string Help { get; set; }
    }
}
