/*
 * Request to create an anonymous user from the required client IP address.
 */
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.User
{
    public class CreateAnonymousModel
    {
        [Required()]
        public string ClientIpAddress { get; set; }
    }
}
