/*
 * Stores an API credential issued for one application and environment. It holds a random secret,
 * an optional customer, the sessions opened with it, and creation and deletion stamps. KeyID is a
 * string view of the database ID, so the key identifier and the primary key are always the same
 * value.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Configuration;
using Reignite.Data.Customers;
using Reignite.Data.Environments;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace Reignite.Data.Api
{
	public class ApiKey : IApiKeyConfiguration, IEntityID, IEntityID<Guid?>, ICustomerID, IApplicationID, IEnvironmentID, ICreated, ICreatedBy, ICreatedDate, IDeleted, IDeletedBy, IDeletedDate
    {
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[JsonEncrypt]
		public Guid? ID { get; set; }

		/// <summary>
		/// Not stored; it reads and writes ID. A null ID reads as an empty string. Setting
		/// "not-a-guid" stores Guid.Empty rather than throwing, so bad input becomes a real, empty
		/// ID.
		/// </summary>
		[JsonEncrypt]
		[NotMapped]
		public string KeyID
		{
			get
			{
				return this.ID.ToString();
			}
			set
			{
				this.ID = Guid.TryParse(value, out Guid parsed) ? parsed : Guid.Empty;
			}
		}

		[JsonEncrypt]
		public Guid? CustomerID { get; set; }
		public Customer Customer { get; set; }

		[JsonEncrypt]
		public Guid? ApplicationID { get; set; }
		public Application Application { get; set; }

		[JsonEncrypt]
		public Guid? EnvironmentID { get; set; }
		public Environments.Environment Environment { get; set; }

		public string Secret { get; set; }
		public List<ApiSession> Sessions { get; set; }

		[JsonEncrypt]
		public Guid? CreatedByID { get; set; }
		public DateTime? CreatedDate { get; set; }

		[JsonEncrypt]
		public Guid? DeletedByID { get; set; }
		public DateTime? DeletedDate { get; set; }


		public ApiKey()
		{

		}


		/// <summary>
		/// Secret is a fresh GUID in its 36-character hyphenated form. CustomerID stays null and ID
		/// is left for the database to generate.
		/// </summary>
		public ApiKey(Guid applicationID, Guid environmentID, Guid createdByID)
		{
            this.ApplicationID = applicationID;
			this.EnvironmentID = environmentID;
			this.Secret = Guid.NewGuid().ToString();
			this.CreatedByID = createdByID;
		}
	}
}
