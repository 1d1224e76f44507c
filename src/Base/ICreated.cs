/*
 * Audit contracts for entities recording who created them and when, combined in ICreated.
 */
using System;

namespace Reignite.Data.Base
{
    public interface ICreatedBy
    {
        Guid? CreatedByID { get; set; }
    }

    public interface ICreatedDate
    {
        DateTime? CreatedDate { get; set; }
    }

    public interface ICreated : ICreatedBy, ICreatedDate
    {
    }
}
