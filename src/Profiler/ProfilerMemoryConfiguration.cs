using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Profiler
{
    public class ProfilerMemoryConfiguration : ProfilerMemory, IEntityID<Guid?>, ICreated, ICreatedBy, ICreatedDate, IDeleted, IDeletedBy, IDeletedDate, IMemoryConfiguration
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public Guid? ID { get; set; }

        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        [JsonEncrypt]
        public Guid? DeletedByID { get; set; }
        public DateTime? DeletedDate { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfilerMemoryConfiguration"/> class.
        /// </summary>
        public ProfilerMemoryConfiguration()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfilerMemoryConfiguration"/> class.
        /// Uses the values of the given <paramref name="webMemoryConfiguration"/> for parity.
        /// </summary>
        /// <param name="webMemoryConfiguration">The <see cref="ProfilerMemory"/> providing the values.</param>
        public ProfilerMemoryConfiguration(ProfilerMemory webMemoryConfiguration)
        {
            Enabled = webMemoryConfiguration.Enabled;
            MemoryThreshold = webMemoryConfiguration.MemoryThreshold;
        }
    }
}
