/*
 * Names the billing flows. Each value is a distinct power of two: 1, 2, 4 and 8.
 */
namespace Reignite.Data.Account
{
   public enum FlowType
   {
	  UpdatePaymentMethod = 1,
	  CancelSubscription = 2,
	  UpdateSubscription = 4,
	  ConfirmUpdateSubscription = 8
   }
}
