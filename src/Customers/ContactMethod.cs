/*
 * Contact channels numbered 0, 1 and 2. Email is 0, so it is the default value.
 */
namespace Reignite.Data.Customers
{
	public enum ContactMethod
	{
		Email,
		PhoneNumber,
		Text
	}
}
