/*
 * Request to move a subscription to a new price and UpTo value, optionally naming a payment
 * method. The subscription id, price and a non-null UpTo are required.
 */
using System.ComponentModel.DataAnnotations;

using Reignite.Data.Base.Attributes;

namespace Reignite.Data.Web.Payment
{
    public class SubscriptionChangeRequestModel
    {
        [Required()]
        [JsonEncrypt()]
        public string SubscriptionId { get; set; }

        [Required()]
        [JsonEncrypt()]
        public string PriceId { get; set; }

        [Required()]
        public int? UpTo { get; set; }

        public string PaymentMethodId { get; set; }
    }
}
