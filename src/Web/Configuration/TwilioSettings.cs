/*
 * Twilio SMS values: sender number, account SID and auth token, plus a constant ConfigurationKey
 * string.
 */
namespace Reignite.Data.Web.Configuration
{
    public class TwilioSettings
    {
        public const string ConfigurationKey = "SendSms";
        public string FromPhoneNumber { get; set; } = null!;
        public string AccountSid { get; set; } = null!;
        public string AuthToken { get; set; } = null!;
    }
}
