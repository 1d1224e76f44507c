/*
 * Returns midnight of the nearest startOfWeek day on or before the date; a Sunday with a Monday
 * start steps back six days.
 */
namespace Reignite.Data.Extensions
{
  public static class DateTimeExtensions
  {
    public static DateTime GetStartOfWeek(this DateTime currentDate, DayOfWeek startOfWeek = DayOfWeek.Sunday)
    {
      int diff = (7 + (currentDate.DayOfWeek - startOfWeek)) % 7;
      return currentDate.AddDays(-1 * diff).Date;
    }
  }
}
