/*
 * Response to contact verification with the subscription and payment-intent ids and the client
 * secret. Newtonsoft.Json requires each of them to be present and non-null.
 */
using Newtonsoft.Json;
using Reignite.Data.Base.Attributes;

namespace Reignite.Data.Web.GetStarted
{
    public class VerifyContactResponseModel
    {
        [JsonEncrypt()]
        [JsonRequired()]
        public string SubscriptionId { get; set; }

        [JsonEncrypt()]
        [JsonRequired()]
        public string PaymentIntentId { get; set; }

        [JsonRequired()]
        public string ClientSecret { get; set; }
    }
}
