/*
 * The ID and status pair; both public contact classes implement it.
 */
using System;

namespace Reignite.Data.Customers
{
    public interface IContactStatus
    {
        Guid? ID { get; set; }
        short? StatusID { get; set; }
    }
}
