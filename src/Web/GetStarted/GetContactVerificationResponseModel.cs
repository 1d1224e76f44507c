/*
 * Response holding the phone, email and text verification codes issued for a contact.
 */
namespace Reignite.Data.Web.GetStarted
{
    public class GetContactVerificationResponseModel
    {
        public string PhoneVerificationCode { get; set; }

        public string EmailVerificationCode { get; set; }

        public string TextVerificationCode { get; set; }
    }
}
