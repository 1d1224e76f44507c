/*
 * Response that says whether an account change needs verification and carries the email
 * verification code.
 */
namespace Reignite.Data.Web.User
{
    public class UpdateAccountDetailsResponseModel
    {
        public bool RequiresVerification { get; set; }

        public string EmailVerificationCode { get; set; }
    }
}
