/*
 * Response carrying the email verification code produced for a validation request.
 */
namespace Reignite.Data.Web.GetStarted
{
    public class EmailValidationCodeResponseModel
    {
        public string EmailVerificationCode { get; set; }
    }
}
