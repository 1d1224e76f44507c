/*
 * Carries the fields a client sends to log in: key ID and secret, the machine, environment and
 * executable, and a trigger configuration string.
 */
namespace Reignite.Data.Api
{
	public class ApiLoginRequest
	{
		public string KeyID { get; set; }
		public string Secret { get; set; }

		public string Machine { get; set; }
		public string Environment { get; set; }
		public string Executable { get; set; }

		public string TriggerConfiguration { get; set; }
	}
}
