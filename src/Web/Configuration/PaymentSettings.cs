/*
 * Payment provider values. The four null! properties still start null at runtime, and
 * BillingPortalUrl is the one declared optional.
 */
namespace Reignite.Data.Web.Configuration
{
    public class PaymentSettings
    {
        public string PaymentKey { get; set; } = null!;
        public string Secret { get; set; } = null!;
        public string AccountID { get; set; } = null!;
        public string CurrencyISO { get; set; } = null!;
        public string? BillingPortalUrl { get; set; }
    }
}
