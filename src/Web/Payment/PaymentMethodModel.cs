/*
 * Holds a customer id, an amount and a receipt email, and converts them into Stripe payment-method
 * create or update options.
 */
using System.Text.Json.Serialization;

using Stripe;

namespace Reignite.Data.Web.Payment
{
    public class PaymentMethodModel
    {
        public string CustomerID { get; set; }
        public decimal Amount { get; set; }
        public string RecipientEmail { get; set; }

        /// <summary>
        /// Only CustomerID is copied. Neither conversion uses Amount or RecipientEmail, and the
        /// update conversion sets no fields at all.
        /// </summary>
        public static explicit operator PaymentMethodCreateOptions(PaymentMethodModel paymentMethodModel)
        {
            var options = new PaymentMethodCreateOptions
            {
                Customer = paymentMethodModel.CustomerID
            };

            return options;
        }

        public static explicit operator PaymentMethodUpdateOptions(PaymentMethodModel paymentModel)
        {
            var options = new PaymentMethodUpdateOptions
            {
            };

            return options;
        }
    }
}
