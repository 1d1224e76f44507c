/*
 * Audit contracts for entities recording who last updated them and when, combined in IUpdated.
 */
using System;

namespace Reignite.Data.Base
{
    public interface IUpdatedBy
    {
        Guid? UpdatedByID { get; set; }
    }

    public interface IUpdatedDate
    {
        DateTime? UpdatedDate { get; set; }
    }

    public interface IUpdated : IUpdatedBy, IUpdatedDate
    {
    }
}
