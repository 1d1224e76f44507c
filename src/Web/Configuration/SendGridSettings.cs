/*
 * Extends SendGridClientOptions with a sender address and a Disabled flag. The new keyword hides
 * an inherited ConfigurationKey.
 */
using SendGrid;

namespace Reignite.Data.Web.Configuration
{
    public class SendGridSettings : SendGridClientOptions
    {
        public new const string ConfigurationKey = "SendEmail";
        public string FromAddress { get; set; } = null!;
        public bool Disabled { get; set; }
    }
}
