/*
 * A short-keyed analyst level: a Level name and a Sequence for ordering.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;

using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Analysis
{
	public class AnalystLevel : IInt16EntityID, IEntityID<short?>, ISequential
	{
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[JsonEncrypt]
		public short? ID { get; set; }

		public string Level { get; set; }
		public int? Sequence { get; set; }
	}
}
