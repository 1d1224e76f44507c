/*
 * Records one trace file from a profiler: its session, timing, type, status, name, trigger details
 * and exception JSON. Foreign key IDs, each with a matching navigation property, link it to the
 * profiler, API key, machine, owner, customer, blob container and default urgency.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Trace
{
    public class TraceFile : IEntityID<Guid?>, ICreateTraceFile, ICreated, ICreatedBy, ICreatedDate, ICustomerID, IDeleted, IDeletedBy, IDeletedDate
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public Guid? ID { get; set; }
        [JsonEncrypt]
        public Guid ProfilerID { get; set; }
        [JsonEncrypt]
        public Guid SessionID { get; set; }
        [JsonEncrypt]
        public Guid ApiKeyID { get; set; }
        /// <summary>
        /// MachineID, CustomerID and OwnerID are nullable, so those links may be absent.
        /// ProfilerID, SessionID, ApiKeyID and BlobContainerID are non-nullable Guids that always
        /// hold a value.
        /// </summary>
        [JsonEncrypt]
        public Guid? MachineID { get; set; }
        [JsonEncrypt]
        public Guid? CustomerID { get; set; }

        [JsonEncrypt]
        public Guid BlobContainerID { get; set; }
        public DateTime StartTime { get; set; }
        /// <summary>
        /// EndTime is nullable, unlike StartTime, so a row can exist without an end time.
        /// </summary>
        public DateTime? EndTime { get; set; }
        public string TraceExceptionJson { get; set; }
        public string BlobExceptionJson { get; set; }
        public TraceFileType FileType { get; set; }
        public TraceFileStatus Status { get; set; }
        public string FileName { get; set; }

        /// <summary>
        /// This is non-nullable, so a null TriggerType from a StartTraceRequest has to be replaced
        /// before it is stored.
        /// </summary>
        public TraceTriggerType TriggerType { get; set; }
        public decimal? TriggerAverageValue { get; set; }
        public string TriggerValues { get; set; }
        /// <summary>
        /// This is a short to match the key type of Urgency, which is the type of DefaultUrgency.
        /// </summary>
        [JsonEncrypt]
        public short DefaultUrgencyID { get; set; }
        [JsonEncrypt]
        public Guid? OwnerID { get; set; }

        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        [JsonEncrypt]
        public Guid? DeletedByID { get; set; }
        public DateTime? DeletedDate { get; set; }

        // Navigation properties
        public Profiler.Profiler Profiler { get; set; }
        public Api.ApiKey ApiKey { get; set; }
        public Environments.Machine Machine { get; set; }
        public User.AnonymousIdentity Owner { get; set; }
        public Customers.Customer Customer { get; set; }
        public BlobContainer BlobContainer { get; set; }
        public Urgency DefaultUrgency { get; set; }
    }
}
