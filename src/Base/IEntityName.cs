/*
 * Contracts for entities that carry a name or an optional sequence number.
 */
namespace Reignite.Data.Base
{
    public interface IEntityName
    {
        string Name { get; set; }
    }

    public interface ISequential
    {
        int? Sequence { get; set; }
    }
}
