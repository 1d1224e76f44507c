/*
 * Response carrying the phone verification code returned for a phone validation request.
 */
namespace Reignite.Data.Web.GetStarted
{
    public class PhoneValidationCodeResponseModel
    {
        public string PhoneVerificationCode { get; set; }
    }
}
