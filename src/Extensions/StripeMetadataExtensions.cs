/*
 * Stores typed values as strings in a Stripe object's metadata dictionary and reads them back.
 * GetID and GetDate pass a TryParse method to GetValue, and SetID and SetDate go through Set. The
 * ID helpers default to the "IntID" key.
 */
using Stripe;

namespace Reignite.Data.Extensions
{
  public static class StripeMetadataExtensions
  {
    public const string InternalID = "IntID";

    public static Guid? GetID(this IHasMetadata entity, string name = StripeMetadataExtensions.InternalID)
    {
      return entity.GetValue<Guid>(Guid.TryParse, name);
    }

    public static DateTime? GetDate(this IHasMetadata entity, string name)
    {
      return entity.GetValue<DateTime>(DateTime.TryParse, name);
    }

    public delegate bool TryParseHandler<T>(
      string value,
      out T result);

    /// <summary>
    /// Falls back to default(T) when the entity or its metadata is null, when the key is absent, or
    /// when the text fails to parse.
    /// </summary>
    public static T GetValue<T>(
      this IHasMetadata entity,
      TryParseHandler<T> handler,
      string metaName)
    {
      if (entity == null)
      {
        return default;
      }
      else if (entity.Metadata == null)
      {
        return default;
      }
      else if (!entity.Metadata.ContainsKey(metaName))
      {
        return default;
      }
      else if (handler(entity.Metadata[metaName], out T result))
      {
        return result;
      }

      return default;
    }

    public static void SetID(
      this IHasMetadata entity,
      Guid? id,
      string name = StripeMetadataExtensions.InternalID)
    {
      entity.Set<Guid>(name, id);
    }

    public static void SetDate(
      this IHasMetadata entity,
      DateTime? date,
      string name)
    {
      entity.Set<DateTime>(name, date);
    }

    public static void Set<T>(
      this IHasMetadata entity,
      string metaName,
      T? id)
      where T : struct
    {
      if (entity == null)
      {
        return;
      }
      else if (entity.Metadata == null)
      {
        // Metadata is created on demand so that the first value can be written.
        entity.Metadata = new Dictionary<string, string>();
      }

      // A null value deletes the key instead of storing empty text. A non-null value is written
      // with ToString, which the matching TryParse reads back.
      if (id != null)
      {
        entity.Metadata[metaName] = id.Value.ToString();
      }
      else
      {
        entity.Metadata.Remove(metaName);
      }
    }
  }

}
