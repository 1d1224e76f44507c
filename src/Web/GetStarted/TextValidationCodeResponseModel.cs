/*
 * Response carrying the text verification code returned for a text validation request.
 */
namespace Reignite.Data.Web.GetStarted
{
    public class TextValidationCodeResponseModel
    {
        public string TextVerificationCode { get; set; }
    }
}
