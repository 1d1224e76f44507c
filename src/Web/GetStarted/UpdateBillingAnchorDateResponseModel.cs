/*
 * Result of an anchor-date change: the subscription and payment-intent ids, the intent status, the
 * client secret and the anchor date. Newtonsoft.Json demands a present, non-null value for each
 * [JsonRequired] member, and only PaymentIntentStatus may be absent.
 */
using Reignite.Data.Base.Attributes;
using System;
using Newtonsoft.Json;

namespace Reignite.Data.Web.GetStarted
{
    public class UpdateBillingAnchorDateResponseModel
    {
        [JsonEncrypt()]
        [JsonRequired()]
        public string SubscriptionId { get; set; }

        [JsonEncrypt()]
        [JsonRequired()]
        public string PaymentIntentId { get; set; }

        public string PaymentIntentStatus { get; set; }

        [JsonRequired()]
        public string ClientSecret { get; set; }

        [JsonRequired()]
        public DateTime? AnchorDate { get; set; }
    }
}
