/*
 * Join entity linking a user to a role. It has its own nullable Guid Id, navigations to
 * AnonymousIdentity and ApplicationRole, and creation audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Identity;
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;

namespace Reignite.Data.User
{
    public class UserRole : IdentityUserRole<Guid>, IEntityLowerID, IUserLowerID, ICreated
    {
        /// <summary>
        /// The base IdentityUserRole carries only UserId and RoleId, so this Id is an added key
        /// alongside them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public new Guid? Id { get; set; }
        public AnonymousIdentity User { get; set; }
        public ApplicationRole Role { get; set; }

        #region Foreign Key Relationships

        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }

        #endregion
    }
}
