/*
 * Converts this model into Stripe customer create and update options. The model has no properties,
 * so both conversions return new options with nothing set.
 */
using System.Text.Json.Serialization;

using Stripe;

namespace Reignite.Data.Web.Payment
{
    public class CustomerModel
    {
        public static explicit operator CustomerCreateOptions(CustomerModel customerModel)
        {
            var options = new CustomerCreateOptions
            {
            };

            return options;
        }

        public static explicit operator CustomerUpdateOptions(CustomerModel customerModel)
        {
            var options = new CustomerUpdateOptions
            {
            };

            return options;
        }
    }

}
