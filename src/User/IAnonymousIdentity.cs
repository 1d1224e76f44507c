/*
 * Describes an application user who has not yet been identified. It carries claims, logins, tokens
 * and roles, along with the client IP address, a security stamp, creation details and deletion
 * details.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.User
{
    /// <summary>
    /// Yet to be identified application user
    /// </summary>
    public interface IAnonymousIdentity
    {
        IList<ApplicationUserClaim> Claims { get; set; }
        string ClientIPAddress { get; set; }
        DateTime? CreatedDate { get; set; }
        Guid? DeletedByID { get; set; }
        DateTime? DeletedDate { get; set; }
        Guid? Id { get; set; }
        /// <summary>
        /// IdentityType is a raw short and IdentityTypeEnum an IdentityTypes value; the interface
        /// itself does not tie the two together.
        /// </summary>
        short IdentityType { get; set; }
        IdentityTypes IdentityTypeEnum { get; set; }
        IList<ApplicationUserLogin> Logins { get; set; }
        string Name { get; set; }
        string SecurityStamp { get; set; }
        IList<ApplicationUserToken> Tokens { get; set; }
        IList<UserRole> UserRoles { get; set; }
    }
}
