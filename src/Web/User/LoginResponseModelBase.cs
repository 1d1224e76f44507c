/*
 * Shared login response fields: a message, a status, and an Errors view derived from both.
 */
using System.Text.Json.Serialization;

namespace Reignite.Data.Web.User
{
    public class LoginResponseModelBase
    {
        public string Message { get; set; }

        public LoginStatus Status { get; set; }

        /// <summary>
        /// Returns null on Success or when Message is blank; otherwise it returns a one-element
        /// array holding Message. System.Text.Json leaves it out when serializing.
        /// </summary>
        [JsonIgnore]
        public string[] Errors => Status == LoginStatus.Success || string.IsNullOrWhiteSpace(Message) ? null : new string[] { this.Message };
    }
}
