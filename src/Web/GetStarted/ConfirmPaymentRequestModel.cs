/*
 * Request to confirm a payment intent for the selected product, price and UpTo value. Every field
 * is required, and because UpTo is nullable an omitted value fails validation.
 */
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.GetStarted
{
    public class ConfirmPaymentRequestModel
    {
        [Required()]
        public string PaymentIntentId { get; set; }

        [Required()]
        [JsonEncrypt()]
        public string ProductId { get; set; }

        [Required()]
        [JsonEncrypt()]
        public string PriceId { get; set; }

        [Required()]
        public int? UpTo { get; set; }
    }
}
