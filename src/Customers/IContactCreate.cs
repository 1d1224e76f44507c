/*
 * Full field set for creating a contact. The phone is named Phone here, while the contact classes
 * use PhoneNumber.
 */
using Reignite.Data.Meta;

using System;

namespace Reignite.Data.Customers
{
    public interface IContactCreate
    {
        string Company { get; set; }
        Guid? CustomerID { get; set; }
        string EmailAddress { get; set; }
        short? HelpID { get; set; }
        string JobTitle { get; set; }
        string Name { get; set; }
        string Phone { get; set; }
        ContactMethod PreferredContact { get; set; }
        ContactStatus Status { get; set; }
        short? StatusID { get; set; }
        string Summary { get; set; }
    }
}
