/*
 * A named analysis stage with a Sequence number. AnalysisReport compares that Sequence against a
 * maximum value. It also carries a Tracked flag and creation and deletion stamps.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;

using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Analysis
{
	public class AnalysisPhase : IEntityID, IEntityID<Guid?>, IEntityName, ISequential, ICreated, ICreatedBy, ICreatedDate, IDeleted, IDeletedBy, IDeletedDate
    {
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[JsonEncrypt]
		public Guid? ID { get; set; }

		public string Name { get; set; }
		public int? Sequence { get; set; }
		public bool Tracked { get; set; }

		[JsonEncrypt]
		public Guid? CreatedByID { get; set; }
		public DateTime? CreatedDate { get; set; }

		[JsonEncrypt]
		public Guid? DeletedByID { get; set; }
		public DateTime? DeletedDate { get; set; }
	}
}
