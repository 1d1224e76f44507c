/*
 * Holds one contact request sent in by a prospective customer. It stores the company, the person,
 * the email and phone, the preferred contact method, a free-text summary, a status and a help
 * topic, plus stamps for who created, updated or deleted it and when. Data annotations check the
 * input. CustomerID and Status are optional, while HelpID must be given.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Meta;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Customers
{
	public class PublicCustomerContact : IEntityID, IEntityID<Guid?>, IEntityName, ICustomerID, IAdminContactCreate, IContactStatus, ICreated, ICreatedBy, ICreatedDate, IUpdated, IUpdatedBy, IUpdatedDate, IDeleted, IDeletedBy, IDeletedDate
	{
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[JsonEncrypt]
		public Guid? ID { get; set; }

		[JsonEncrypt]
		public Guid? CustomerID { get; set; }
		public Customer Customer { get; set; }

		[Required]
		public string Company { get; set; }

		[Required]
		public string Name { get; set; }

		[Required]
		public string JobTitle { get; set; }

		[Required]
		[RegularExpression(@"^(([^<>()\[\]\.,;:\s@\""]+(\.[^<>()\[\]\.,;:\s@\""]+)*)|(\"".+\""))@(([^<>()[\]\.,;:\s@\""]+\.)+[^<>()[\]\.,;:\s@\""]{2,})$")]
		public string EmailAddress { get; set; }

		/// <summary>
		/// Only the exact form "(555) 123-4567" passes; "555-123-4567" or a leading "+1" fails with
		/// "Invalid phone format.".
		/// </summary>
		[RegularExpression(@"^(\(\d{3}\) \d{3}-\d{4})$", ErrorMessage = "Invalid phone format.")]
		[Required]
		public string PhoneNumber { get; set; }

		/// <summary>
		/// ContactMethod is a non-nullable enum, so an unset value reads as Email (0).
		/// </summary>
		[Required]
		public ContactMethod PreferredContact { get; set; }

		[Required]
		public string Summary { get; set; }

		[JsonEncrypt]
		public short? StatusID { get; set; }
		public ContactStatus Status { get; set; }

		/// <summary>
		/// [Required] on a nullable short rejects only null; any number passes.
		/// </summary>
		[Required]
		[JsonEncrypt]
		public short? HelpID { get; set; }
		public ContactHelp Help { get; set; }

		[JsonEncrypt]
		public Guid? CreatedByID { get; set; }
		public DateTime? CreatedDate { get; set; }

		[JsonEncrypt]
		public Guid? UpdatedByID { get; set; }
		public DateTime? UpdatedDate { get; set; }

		[JsonEncrypt]
		public Guid? DeletedByID { get; set; }
		public DateTime? DeletedDate { get; set; }

	}
}
