/*
 * Stores a state's Name and Standard under a string key that is marked as database-generated and
 * has no JsonEncrypt attribute.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Meta
{
    public class State : IStringEntityID, IEntityName
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public string ID { get; set; }
        public string Name { get; set; }
        public string Standard { get; set; }
    }
}
