/*
 * Records one login made with an API key. It links to the key, machine and environment, and holds
 * a secret, a salt, an iteration count and the trigger configuration in force.
 */
using Reignite.Data.Base;
using Reignite.Data.Environments;

using System;
using System.Security.Cryptography;

namespace Reignite.Data.Api
{
	public class ApiSession : IEntityID, IEntityID<Guid?>, ICreatedDate, IDeletedDate
    {
		public Guid? ID { get; set; }

		public Guid? ApiKeyID { get; set; }
		public ApiKey ApiKey { get; set; }

		public Guid? MachineID { get; set; }
		public Machine Machine { get; set; }

		public Guid? EnvironmentID { get; set; }
		public Environments.Environment Environment { get; set; }

		public string Secret { get; set; }
		public byte[] Salt { get; set; }
		public int Iterations { get; set; }

		public string TriggerConfiguration { get; set; }

		public DateTime? CreatedDate { get; set; }

		public DateTime? DeletedDate { get; set; }


		public ApiSession()
		{

		}


		/// <summary>
		/// Stores the secret exactly as passed. It draws an iteration count from 1 to 49, since the
		/// upper bound of GetInt32 is exclusive, and a 16-byte random salt. MachineID,
		/// EnvironmentID and CreatedDate stay unset.
		/// </summary>
		public ApiSession(Guid apiKeyID, string secret, string triggerConfiguration)
		{
			this.ApiKeyID = apiKeyID;
			this.Secret = secret;
			this.Iterations = RandomNumberGenerator.GetInt32(1, 50);
			this.Salt = RandomNumberGenerator.GetBytes(16);
			this.TriggerConfiguration = triggerConfiguration;
		}
	}
}
