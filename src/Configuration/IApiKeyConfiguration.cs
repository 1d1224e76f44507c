/*
 * Holds a blob storage Uri and the key-ID-plus-secret shape shared by API credentials.
 */
using Reignite.Data.Base.Attributes;

using System;

namespace Reignite.Data.Configuration
{
	public class BlobStorageConfiguration
	{
		public string Uri { get; set; }
	}


	public interface IApiKeyConfiguration
	{
		[JsonEncrypt]
		string KeyID { get; set; }
		string Secret { get; set; }
	}
}
