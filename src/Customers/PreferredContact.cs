/*
 * Contact channels with values 1, 2 and 4. No class shown here uses this enum.
 */
namespace Reignite.Data.Customers
{
	public enum PreferredContact
	{
		Email = 1,
		Phone = 2,
		Text = 4
	}
}
