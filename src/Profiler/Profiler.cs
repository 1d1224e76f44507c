using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Configuration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Profiler
{
    public class Profiler : IEntityID<Guid?>, ICreated, ICreatedBy, ICreatedDate, IDeleted, IDeletedBy, IDeletedDate, ICustomerID, IProfilerConfiguration
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public Guid? ID { get; set; }

        [JsonEncrypt]
        public Guid? CustomerID { get; set; }
        public Customers.Customer Customer { get; set; }

        [JsonEncrypt]
        public Guid ApiKeyID { get; set; }
        public Api.ApiKey ApiKey { get; set; }

        /// <summary>
        /// The minutes to wait before refreshing the configuration.
        /// </summary>
        public int ConfigurationRefreshMins { get; set; }

        /// <summary>
        /// The minutes between dumps.
        /// </summary>
        public int DumpWaitMins { get; set; } = 60 * 24 * 30; // 1 day * 30 days

        /// <summary>
        /// The minutes between events before a trace is automatically ended.
        /// </summary>
        public int TraceWaitMins { get; set; } = 3600;

        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        [JsonEncrypt]
        public Guid? DeletedByID { get; set; }
        public DateTime? DeletedDate { get; set; }
    }
}
