/*
 * Identifier contracts for entities keyed by a nullable Guid, a chosen type, a nullable short or a
 * string, plus a lower-case Id variant.
 */
using System;

namespace Reignite.Data.Base
{
    public interface IEntityID
    {
        Guid? ID { get; set; }
    }

    public interface IEntityID<T>
    {
        T ID { get; set; }
    }

    public interface IInt16EntityID
    {
        short? ID { get; set; }
    }

    public interface IStringEntityID
    {
        string ID { get; set; }
    }

    public interface IEntityLowerID
    {
        Guid? Id { get; set; }
    }
}
