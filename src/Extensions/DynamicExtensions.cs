using System.ComponentModel;
using System.Reflection;

namespace Reignite.Data.Extensions
{

  public static class DynamicExtensions
  {
    /// <summary>
    /// Copies any properties from the source dictionary into the destination entity.  Intended for use
    /// with dynamic objects received from API endpoints.
    /// </summary>
    /// <typeparam name="T">The type of destination.</typeparam>
    /// <param name="sourceDictionary">The dictionary with the values you wish to set on the destination object.</param>
    /// <param name="destination">The destination entity.</param>
    /// <param name="excludedProperties">Optional. A list of property names to disclude from the copy.</param>
    /// <returns>A list of property names that were copied.</returns>
    public static List<string> CopyDynamicProperties<T>(
      this IDictionary<string, object> sourceDictionary,
      T destination,
      params string[] excludedProperties)
    {
      List<string> changedProperties = new();
      IEnumerable<string> sourceProperties
        = sourceDictionary.Keys
          .Where(k => !excludedProperties.Any(ep => string.Compare(ep, k, true) == 0));
      PropertyInfo[] destinationProperties = destination.GetType().GetProperties();
      PropertyInfo destinationProperty;
      object sourceValue;

      foreach (string sourceProperty in sourceProperties)
      {
        destinationProperty
          = destinationProperties
            .FirstOrDefault(x => string.Compare(x.Name, sourceProperty, true) == 0);

        if (destinationProperty != null)
        {
          sourceValue = sourceDictionary[sourceProperty];

          if (ConvertAndSetProperty(destination, destinationProperty, sourceValue))
          {
            changedProperties.Add(destinationProperty.Name);
          }
        }
      }

      return changedProperties;
    }

    /// <summary>
    /// Converts the given value to the given property type and sets the value on the target object.
    /// It will handle nullable types appropriately.
    /// </summary>
    /// <param name="targetObject">The target object.</param>
    /// <param name="propertyInfo">The reflected property of the target object.</param>
    /// <param name="value">The value to assign to the target object's property.</param>
    /// <returns>True if the value assigned is different than what it was before.  False, otherwise.</returns>
    public static bool ConvertAndSetProperty(object targetObject, PropertyInfo propertyInfo, object value)
    {
      Type propertyType = propertyInfo.PropertyType;
      Type underlyingType = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
      // Convert the value to the underlying type
      object convertedValue
        = (value == null)
          ? null
          : underlyingType.IsEnum
            ? (value is string text ? Enum.Parse(underlyingType, text, true) : Enum.ToObject(underlyingType, value))
            : (value is string && !typeof(IConvertible).IsAssignableFrom(underlyingType))
              ? TypeDescriptor.GetConverter(underlyingType).ConvertFromInvariantString((string)value)
              : Convert.ChangeType(value, underlyingType);
      object existingValue = propertyInfo.GetValue(targetObject);

      // Set the converted value
      propertyInfo.SetValue(targetObject, convertedValue);

      return !Equals(convertedValue, existingValue);
    }

    /// <summary>
    /// Converts an unknown object into a dictionary.
    /// </summary>
    /// <param name="dynObj">The object to convert.</param>
    /// <returns>A dictionary mapping properties in the object.</returns>
    public static Dictionary<string, object> DynamicToDictionary(this object dynObj)
    {
      Dictionary<string, object> result = new();
      PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(dynObj);

      foreach (PropertyDescriptor item in properties)
      {
        result.Add(item.Name, item.GetValue(dynObj));
      }

      return result;
    }
  }
}
