/*
 * Holds a contact request from a prospective enterprise customer. It has the same identity, email,
 * phone, summary, status and audit fields as PublicCustomerContact. It also requires a
 * developer-count choice, and its help topic is an EnterpriseHelp rather than a ContactHelp.
 * Unlike the customer form, it does not implement IAdminContactCreate, so code written against
 * that interface cannot take it.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Meta;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Customers
{
	public class PublicEnterpriseContact : IEntityID, IEntityID<Guid?>, IEntityName, ICustomerID, IContactStatus, ICreated, ICreatedBy, ICreatedDate, IUpdated, IUpdatedBy, IUpdatedDate, IDeleted, IDeletedBy, IDeletedDate
    {
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[JsonEncrypt]
		public Guid? ID { get; set; }

		[Required]
		public string Company { get; set; }

		[JsonEncrypt]
		public Guid? CustomerID { get; set; }
		public Customer Customer { get; set; }

		[Required]
		public string Name { get; set; }

		[Required]
		public string JobTitle { get; set; }

		[Required]
		[RegularExpression(@"^(([^<>()\[\]\.,;:\s@\""]+(\.[^<>()\[\]\.,;:\s@\""]+)*)|(\"".+\""))@(([^<>()[\]\.,;:\s@\""]+\.)+[^<>()[\]\.,;:\s@\""]{2,})$")]
		public string EmailAddress { get; set; }

		/// <summary>
		/// Accepts only "(555) 123-4567". With no ErrorMessage, a failure reports the default
		/// DataAnnotations regular-expression message.
		/// </summary>
		[RegularExpression(@"^(\(\d{3}\) \d{3}-\d{4})$")]
		[Required]
		public string PhoneNumber { get; set; }

		[Required]
		public ContactMethod PreferredContact { get; set; }

		[Required]
		public string Summary { get; set; }

		[JsonEncrypt]
		public short? StatusID { get; set; }
		public ContactStatus Status { get; set; }

		[Required]
		[JsonEncrypt]
		public short? HelpID { get; set; }
		public EnterpriseHelp Help { get; set; }

		/// <summary>
		/// Required here fails only when the ID is null; it does not check that the number names an
		/// existing developer-count row.
		/// </summary>
		[Required]
		[JsonEncrypt]
		public short? DeveloperCountID { get; set; }
		public DeveloperCount DeveloperCount { get; set; }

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
