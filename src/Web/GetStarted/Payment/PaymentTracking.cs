/*
 * Tracks the product, price and UpTo selection through payment. All three are required, and a null
 * UpTo fails validation.
 */
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.GetStarted.Payment
{
    public class PaymentTracking
    {
        [Required()]
        public string ProductId { get; set; }

        [Required()]
        public string PriceId { get; set; }

        [Required()]
        public int? UpTo { get; set; }
    }
}
