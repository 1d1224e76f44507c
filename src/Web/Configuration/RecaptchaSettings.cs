/*
 * Nests the Google site key and site secret in GoogleRecaptchaSettings under Google, which is null
 * until assigned.
 */
namespace Reignite.Data.Web.Configuration
{
    public class RecaptchaSettings
    {
        public GoogleRecaptchaSettings Google { get; set; } = null!;

        public class GoogleRecaptchaSettings
        {
            public string SiteKey { get; set; } = null!;
            public string SiteSecret { get; set; } = null!;
        }
    }
}
