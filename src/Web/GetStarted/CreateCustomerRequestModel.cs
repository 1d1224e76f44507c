/*
 * Sign-up request that adds authentication type, company, an optional coupon, product, price, UpTo
 * and currency to the shared user fields. Its explicit conversion builds Stripe customer-creation
 * options from the name and email alone.
 */
using Reignite.Data.Base.Attributes;
using Reignite.Data.Web.User;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

using Stripe;

namespace Reignite.Data.Web.GetStarted
{
    public class CreateCustomerRequestModel : CreateUserModelBase, ILoginModel
    {
        [Required()]
        public AuthenticationType? AuthenticationType { get; set; }

        [Required()]
        public string CompanyName { get; set; }

        public string CouponCode { get; set; }

        [Required()]
        [JsonEncrypt()]
        public string ProductId { get; set; }

        [Required()]
        [JsonEncrypt()]
        public string PriceId { get; set; }

        /// <summary>
        /// UpTo is a non-nullable short, so [Required] can never fail here, and an omitted value
        /// arrives as 0.
        /// </summary>
        [Required()]
        public short UpTo { get; set; }

        /// <summary>
        /// Only Name and Email are copied into the options. A null model throws
        /// NullReferenceException.
        /// </summary>
        public static explicit operator CustomerCreateOptions(CreateCustomerRequestModel model)
        {
            var options = new CustomerCreateOptions
            {
                Name = model.Name,
                Email = model.Email
            };

            return options;
        }

        /// <summary>
        /// Stays "USD" when the request leaves the currency out.
        /// </summary>
        public string Currency { get; set; } = "USD";
    }
}
