/*
 * Holds a single CustomerPortal URL string, null until assigned.
 */
namespace Reignite.Data.Web.Configuration
{
    public class StripeUrlSettings
    {
        public string CustomerPortal { get; set; } = null!;
    }
}
