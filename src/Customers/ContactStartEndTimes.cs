/*
 * Holds an optional start and end time and converts it to and from a single string in which the
 * two values are joined by ";;".
 */
namespace Reignite.Data.Customers
{
  public class ContactStartEndTimes
  {
    public const string TimeDelimiter = ";;";

    public DateTime? StartTime { get; set; }
    public DateTime? EndTime { get; set; }

    public static explicit operator ContactStartEndTimes(string contactStartEndTimes)
    {
      // Exactly two parts are needed: ";;" gives two empty parts, so both times become null, while
      // "a;;b;;c" gives three parts and throws.
      string[] times = contactStartEndTimes.Split(ContactStartEndTimes.TimeDelimiter);

      if (times.Length != 2)
      {
        throw new ArgumentException($"Expected one \"{ContactStartEndTimes.TimeDelimiter}\" between the start and end times.", nameof(contactStartEndTimes));
      }

      return
        new ContactStartEndTimes()
        {
          StartTime = times[0] == string.Empty ? null : DateTime.Parse(times[0]),
          EndTime = times[1] == string.Empty ? null : DateTime.Parse(times[1])
        };
    }

    public static explicit operator string(ContactStartEndTimes contactStartEndTimes)
    {
      // Null times join as empty text, which the string-to-object cast reads back as null.
      return string.Join(
        ContactStartEndTimes.TimeDelimiter,
        contactStartEndTimes.StartTime,
        contactStartEndTimes.EndTime);
    }
  }
}
