/*
 * Request that submits email, phone and text verification codes together with ordered contact
 * priorities, the product, price and UpTo, and an optional coupon.
 */
using Reignite.Data.Customers;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reignite.Data.Web.GetStarted
{
    public class VerifyContactRequestModel
    {
        [JsonRequired()]
        public string EmailVerificationCode { get; set; }

        [JsonRequired()]
        public string PhoneVerificationCode { get; set; }

        [JsonRequired()]
        public string TextVerificationCode { get; set; }

        /// <summary>
        /// [JsonRequired] rejects a missing or null list but accepts an empty one.
        /// </summary>
        [JsonRequired()]
        public List<ContactMethod> ContactPriorities { get; set; }

        [JsonRequired()]
        public string ProductId { get; set; }

        [JsonRequired()]
        public string PriceId { get; set; }

        [JsonRequired()]
        public int? UpTo { get; set; }

        public string CouponCode { get; set; }
    }
}
