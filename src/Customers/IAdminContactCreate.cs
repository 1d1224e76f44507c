/*
 * Fields an admin supplies to create a contact. Only PublicCustomerContact implements this.
 */
using Reignite.Data.Meta;

using System;

namespace Reignite.Data.Customers
{
    public interface IAdminContactCreate
    {
        public Guid? ID { get; set; }
        Guid? CustomerID { get; set; }
        short? HelpID { get; set; }
        ContactMethod PreferredContact { get; set; }
        short? StatusID { get; set; }
        string Summary { get; set; }
    }
}
