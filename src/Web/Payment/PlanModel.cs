/*
 * Converts to Stripe plan create and update options. The model has no properties, so each
 * conversion returns options with no fields set.
 */
using System.Text.Json.Serialization;

using Stripe;

namespace Reignite.Data.Web.Payment
{
    public class PlanModel
    {
        public static explicit operator PlanCreateOptions(PlanModel planModel)
        {
            var options = new PlanCreateOptions
            {
            };

            return options;
        }

        public static explicit operator PlanUpdateOptions(PlanModel planModel)
        {
            var options = new PlanUpdateOptions
            {
            };

            return options;
        }
    }
}
