/*
 * External-login entity that adds a nullable Guid Id, a navigation back to its AnonymousIdentity,
 * and a creation date.
 */
using Microsoft.AspNetCore.Identity;
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.User
{
    public class ApplicationUserLogin : IdentityUserLogin<Guid>, IEntityLowerID, ICreatedDate
    {
        #region Properties

        /// <summary>
        /// Adds a key of its own, because the base login type identifies a row by provider and key.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public new Guid? Id { get; set; }

        public virtual AnonymousIdentity User { get; set; }

        #endregion
        #region Foreign Key Relationships

        public DateTime? CreatedDate { get; set; }

        #endregion 
    }
}
