/*
 * Repeats the change-request fields and adds a Stripe Invoice.
 */
using Stripe;

namespace Reignite.Data.Web.Payment
{
    public class SubscriptionChangeResponseModel : SubscriptionChangeRequestModel
    {
        public Invoice Invoice { get; set; }
    }
}
