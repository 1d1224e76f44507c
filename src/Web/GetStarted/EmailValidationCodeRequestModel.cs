/*
 * Request for an email validation code. Newtonsoft.Json reads the address from the lower-case
 * "email" key.
 */
using Newtonsoft.Json;

using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.GetStarted
{
    public class EmailValidationCodeRequestModel
    {
        [Required()]
        [JsonProperty("email")]
        public string Email { get; set; }
    }
}
