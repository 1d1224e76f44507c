/*
 * Stores a knowledge milestone with a message, optional Minimum and Maximum values and a nullable
 * Sequence next to ISequential, under a database-generated short key.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Meta
{
    public class KnowledgeMilestone : IInt16EntityID, ISequential
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public short? ID { get; set; }
        public string Knowledge { get; set; }
        public int? Minimum { get; set; }
        public int? Maximum { get; set; }
        public int? Sequence { get; set; }
        public string Message { get; set; }
    }
}
