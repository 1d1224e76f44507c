namespace Reignite.Data.User
{
    /// <summary>
    /// Role in system
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    public interface IApplicationRole<TKey>
    {
        TKey Id { get; set; }
        string Name { get; set; }
        string NormalizedName { get; set; }
        /// <summary>
        /// A random value that should change whenever a role is persisted to the store
        /// </summary>
        string ConcurrencyStamp { get; set; }
    }
}
