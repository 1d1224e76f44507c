/*
 * Result of customer creation: the subscription and payment-intent ids, the client secret, the
 * customer and product names, the billing anchor day, and the login token, message and status for
 * the new account.
 */
using Reignite.Data.Base.Attributes;

namespace Reignite.Data.Web.GetStarted
{
    public class CreateCustomerResponseModel
    {
        [JsonEncrypt()]
        public string SubscriptionId { get; set; }

        [JsonEncrypt()]
        public string PaymentIntentId { get; set; }

        public string ClientSecret { get; set; }

        public string CustomerName { get; set; }

        public string ProductName { get; set; }

        public int? BillingAnchorDay { get; set; }

        public string AccessToken { get; set; }

        public string LoginMessage { get; set; }

        public string LoginStatus { get; set; }
    }
}
