/*
 * User claim entity that adds a nullable Guid Id, a navigation to its AnonymousIdentity, and
 * creator and updater audit fields. It can also be built straight from a key/value pair.
 */
using Microsoft.AspNetCore.Identity;
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.User
{
    public class ApplicationUserClaim : IdentityUserClaim<Guid>, IEntityLowerID, ICreated, IUpdated
    {
        #region Implicit from KeyValuePair 

        /// <summary>
        /// The key goes to ClaimType and the value to ClaimValue, so ("role", "x") gives ClaimType
        /// "role" and ClaimValue "x". Id, UserId and the audit fields stay unset.
        /// </summary>
        public static implicit operator ApplicationUserClaim(KeyValuePair<string, string> claim) => new ApplicationUserClaim { ClaimType = claim.Key, ClaimValue = claim.Value };

        #endregion

        #region Properties

        /// <summary>
        /// This Id is separate from the base claim's own Id because it is declared with new.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public new Guid? Id { get; set; }
        public AnonymousIdentity User { get; set; }

        #endregion

        #region Foreign Key Relationships

        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        [JsonEncrypt]
        public Guid? UpdatedByID { get; set; }
        public DateTime? UpdatedDate { get; set; }

        #endregion
    }
}
