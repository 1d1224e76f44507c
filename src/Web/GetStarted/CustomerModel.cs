/*
 * Model with no members beyond a parameterless constructor.
 */
using Reignite.Data.Web.GetStarted.Payment;

using Stripe;

using System.Text.Json.Serialization;

namespace Reignite.Data.Web.GetStarted
{
	public class CustomerModel
	{
        public CustomerModel()
        {
        }
    }
}
