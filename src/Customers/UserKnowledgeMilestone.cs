/*
 * Records that a user reached a knowledge milestone. It holds the user ID, the milestone ID with
 * its navigation and a nullable Completed count, plus creation stamps. No user navigation is held,
 * only the raw UserID.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Meta;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Reignite.Data.Customers
{
	public class UserKnowledgeMilestone : IEntityID, IEntityID<Guid?>, ICreated, ICreatedBy, ICreatedDate
	{
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[JsonEncrypt]
		public Guid? ID { get; set; }

		[JsonEncrypt]
		public Guid? UserID { get; set; }

		[JsonEncrypt]
		public short? KnowledgeMilestoneID { get; set; }
		public KnowledgeMilestone KnowledgeMilestone { get; set; }

		public int? Completed { get; set; }

		[JsonEncrypt]
		public Guid? CreatedByID { get; set; }
		public DateTime? CreatedDate { get; set; }
	}
}
