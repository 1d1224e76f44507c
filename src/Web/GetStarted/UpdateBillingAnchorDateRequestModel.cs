/*
 * Request to change the billing anchor day, restating the product, price, UpTo, currency and
 * coupon along with the new day.
 */
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.GetStarted
{
    public class UpdateBillingAnchorDateRequestModel
    {
        [Required()]
        [JsonEncrypt()]
        public string ProductId { get; set; }

        [Required()]
        [JsonEncrypt()]
        public string PriceId { get; set; }

        [Required()]
        public short UpTo { get; set; }

        [Required()]
        public string Currency { get; set; }

        /// <summary>
        /// Unlike in the sign-up request, the coupon is required here, so an empty or whitespace
        /// code fails validation.
        /// </summary>
        [Required()]
        public string CouponCode { get; set; }

        [Required()]
        public short? BillingAnchorDay { get; set; }
    }
}
