/*
 * Records which analyst holds a trace file and in what order. Sequence orders the holders and
 * OwnershipExpiration gives when a hold ends. Both are nullable.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Trace;
using Reignite.Data.User;

using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Analysis
{
	public class TraceOwnershipChain : IEntityID, IEntityID<Guid?>, ISequential
	{
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[JsonEncrypt]
		public Guid? ID { get; set; }

		[JsonEncrypt]
		public Guid TraceFileID { get; set; }
		public TraceFile TraceFile { get; set; }

		[JsonEncrypt]
		public Guid AnalystID { get; set; }
		public int? Sequence { get; set; }
		public DateTime? OwnershipExpiration { get; set; }
		public AnalystIdentity Analyst { get; set; }
	}
}
