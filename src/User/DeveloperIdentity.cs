/*
 * Extends UserIdentity with only a CreatedByID creator key; its CustomerID comes from the base.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;

namespace Reignite.Data.User
{
    public class DeveloperIdentity : UserIdentity, ICustomerID, ICreated
    {
        #region Foreign Key Relationships
        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }

        #endregion
    }
}
