/*
 * Extends AnonymousIdentity with a self-referencing manager link. ManagerID keys another
 * SalesIdentity, which is held in Manager, and IsManager flags managers. It also adds a creator
 * key.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;

namespace Reignite.Data.User
{
    public class SalesIdentity : AnonymousIdentity, ICreated, IForgotPassword
    {
        #region Properties
        [JsonEncrypt]
        public Guid? ManagerID { get; set; }
        public SalesIdentity Manager { get; set; }
        public bool? IsManager { get; set; }
        #endregion
        #region Foreign Key Relationships

        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }

        #endregion
    }
}
