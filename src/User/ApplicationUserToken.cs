/*
 * Token entity for a user that adds a nullable Guid Id, a navigation to its AnonymousIdentity, and
 * a creation date.
 */
using Microsoft.AspNetCore.Identity;
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.User
{
    public class ApplicationUserToken : IdentityUserToken<Guid>, IEntityLowerID, ICreatedDate
    {
        #region Properties

        /// <summary>
        /// An added key that sits alongside the base token's UserId, LoginProvider and Name fields.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        [JsonEncrypt]
        public new Guid? Id { get; set; }

        public virtual AnonymousIdentity User { get; set; } 

        #endregion
        #region Foreign Key Relationships

        public DateTime? CreatedDate { get; set; }

        #endregion
    }
}
