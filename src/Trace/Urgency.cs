/*
 * Stores an urgency with an int Priority, SLA hours and an optional escalation cost under a
 * database-generated short key. IsDefault starts false on new instances.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Trace
{
    public class Urgency : IInt16EntityID
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public short? ID { get; set; }
        public int Priority { get; set; }
        public int SLAHours { get; set; }
        public decimal? EscalationCost { get; set; }
        public bool IsDefault { get; set; } = false;
    }
}
