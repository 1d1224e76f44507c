using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Profiler
{
    public class ProfilerDefaultConfiguration : ProfilerDefault, IEntityID<Guid?>, ICreated, ICreatedBy, ICreatedDate, IDeleted, IDeletedBy, IDeletedDate, IDefaultConfiguration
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
        /// Initializes a new instance of the <see cref="ProfilerDefaultConfiguration"/> class.
        /// </summary>
        public ProfilerDefaultConfiguration()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfilerDefaultConfiguration"/> class.
        /// Uses the values of the given <paramref name="webDefaultConfiguration"/> for parity.
        /// </summary>
        /// <param name="webDefaultConfiguration">The <see cref="ProfilerDefault"/> providing the values.</param>
        public ProfilerDefaultConfiguration(ProfilerDefault webDefaultConfiguration)
        {
            Enabled = webDefaultConfiguration.Enabled;
        }
    }
}
