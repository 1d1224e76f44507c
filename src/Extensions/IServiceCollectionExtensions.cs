/*
 * Internal class containing only an empty constructor; it registers nothing.
 */
namespace Reignite.Data.Extensions
{
  internal class IServiceCollectionExtensions
  {
    public IServiceCollectionExtensions()
    {

    }
  }
}
