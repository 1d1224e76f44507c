/*
 * Converts a customer id, an amount and a receipt email into Stripe payment-intent create or
 * update options. Both conversions set the same three fields in the same way.
 */
using System.Text.Json.Serialization;

using Stripe;

namespace Reignite.Data.Web.Payment
{
    public class PaymentModel
    {
        public string CustomerID { get; set; }
        public decimal Amount { get; set; }
        public string RecipientEmail { get; set; }

        /// <summary>
        /// Amount becomes the smallest currency unit by multiplying by 100 and truncating toward
        /// zero, so 12.345 becomes 1234.5 and then 1234. A result outside the long range throws
        /// OverflowException.
        /// </summary>
        public static explicit operator PaymentIntentCreateOptions(PaymentModel paymentModel)
        {
            var options = new PaymentIntentCreateOptions
            {
                Customer = paymentModel.CustomerID,
                Amount = (long)(paymentModel.Amount * 100),
                ReceiptEmail = paymentModel.RecipientEmail
            };

            return options;
        }

        public static explicit operator PaymentIntentUpdateOptions(PaymentModel paymentModel)
        {
            var options = new PaymentIntentUpdateOptions
            {
                Customer = paymentModel.CustomerID,
                Amount = (long)(paymentModel.Amount * 100),
                ReceiptEmail = paymentModel.RecipientEmail
            };

            return options;
        }
    }
}
