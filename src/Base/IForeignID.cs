/*
 * Foreign-key contracts, each exposing one reference: nullable Guids link a customer, user,
 * application or environment, UserId and TraceFileID are non-nullable Guids, and StripeId is a
 * string.
 */
using System;

namespace Reignite.Data.Base
{
    public interface ICustomerID
    {
        Guid? CustomerID { get; set; }
    }

    public interface IUserID
    {
        Guid? UserID { get; set; }
    }

    public interface IUserLowerID
    {
        Guid UserId { get; set; }
    }

    public interface IApplicationID
    {
        Guid? ApplicationID { get; set; }
    }

    public interface IEnvironmentID
    {
        Guid? EnvironmentID { get; set; }
    }

    public interface ITraceFile
    {
        Guid TraceFileID { get; set; }
    }

    public interface IStripeId
    {
        string StripeId { get; set; }
    }
}
