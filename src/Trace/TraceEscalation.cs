/*
 * Records one escalation of a trace: which trace, when it happened, who escalated it, its urgency
 * and its creation audit fields. TraceID and UrgencyID hold the keys, and TraceFile and Urgency
 * hold the related entities. Every key and date is nullable, so nothing here forces them to be
 * set.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Trace
{
    public class TraceEscalation : IEntityID, ICreated
    {
        #region Properties
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public Guid? ID { get; set; }
        [JsonEncrypt]
        public Guid? TraceID { get; set; }
        public DateTime? EscalationDate { get; set; }
        [JsonEncrypt]
        public Guid? UserEscalating { get; set; }
        #endregion
        #region Foreign Key Relationships
        public TraceFile TraceFile { get; set; }

        [JsonEncrypt]
        public short? UrgencyID { get; set; }
        public Urgency Urgency { get; set; }
        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }

        #endregion
    }
}
