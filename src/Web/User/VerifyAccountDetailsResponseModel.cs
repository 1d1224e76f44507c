/*
 * Response carrying the email verification code for an account-details verification.
 */
namespace Reignite.Data.Web.User
{
    public class VerifyAccountDetailsResponseModel
    {
        public string EmailVerificationCode { get; set; }
    }
}
