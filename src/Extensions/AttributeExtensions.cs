/*
 * Reads an attribute off a property chosen by a lambda such as x => x.Name, so the property is not
 * named as a string.
 */
using System.Linq.Expressions;
using System.Reflection;

namespace Reignite.Data.Extensions
{
  public static class AttributeExtensions
  {
    public static TAttribute GetAttributeValue<TModel, TAttribute>(this TModel obj, Expression<Func<TModel, object>> propertyExpression)
      where TAttribute : Attribute
    {
      if (propertyExpression.Body is MemberExpression memberExpression
      && memberExpression.Member is PropertyInfo propertyInfo)
      {
        return propertyInfo.GetCustomAttributes(typeof(TAttribute), false).FirstOrDefault() as TAttribute;
      }
      else if (propertyExpression.Body is UnaryExpression unaryExpression
      && unaryExpression.Operand is MemberExpression operandMemberExpression
      && operandMemberExpression.Member is PropertyInfo operandPropertyInfo)
      {
        // A value-type property such as Guid? ID is boxed to object, so the lambda body is a
        // Convert node wrapping the member access. A reference-type property reaches the first
        // branch instead.
        return operandPropertyInfo.GetCustomAttributes(typeof(TAttribute), false).FirstOrDefault() as TAttribute;
      }

      return null;
    }
  }
}
