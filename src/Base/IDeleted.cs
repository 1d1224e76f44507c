/*
 * Audit contracts for soft-deleted entities recording who deleted them and when, combined in
 * IDeleted.
 */
using System;

namespace Reignite.Data.Base
{
    public interface IDeletedBy
    {
        Guid? DeletedByID { get; set; }
    }

    public interface IDeletedDate
    {
        DateTime? DeletedDate { get; set; }
    }

    public interface IDeleted : IDeletedBy, IDeletedDate
    {
    }
}
