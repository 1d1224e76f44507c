using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Profiler
{
    public class ProfilerCPUConfiguration : ProfilerCPU, IEntityID<Guid?>, ICreated, ICreatedBy, ICreatedDate, IDeleted, IDeletedBy, IDeletedDate, ICPUConfiguration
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
        /// Initializes a new instance of the <see cref="ProfilerCPUConfiguration"/> class.
        /// </summary>
        public ProfilerCPUConfiguration()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfilerCPUConfiguration"/> class.
        /// Uses the values of the given <paramref name="webCPUConfiguration"/> for parity.
        /// </summary>
        /// <param name="webCPUConfiguration">The <see cref="ProfilerCPU"/> providing the values.</param>
        public ProfilerCPUConfiguration(ProfilerCPU webCPUConfiguration)
        {
            Enabled = webCPUConfiguration.Enabled;
            CPUThreshold = webCPUConfiguration.CPUThreshold;
        }
    }
}
