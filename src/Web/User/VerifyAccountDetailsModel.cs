/*
 * Request that pairs an email address with the verification code submitted for it.
 */
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.User
{
    public class VerifyAccountDetailsModel
    {
        public string Email { get; set; }

        public string VerificationCode { get; set; }
    }
}
