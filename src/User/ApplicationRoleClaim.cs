/*
 * Role claim entity that adds a nullable Guid Id, a navigation to its ApplicationRole, and creator
 * and updater audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Identity;
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;

namespace Reignite.Data.User
{
    public class ApplicationRoleClaim : IdentityRoleClaim<Guid>, IEntityLowerID, ICreated, IUpdated
    {
        #region Properties

        /// <summary>
        /// Because it is declared with new, this Guid? Id is a separate property from the base
        /// class's own Id, not a view of it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public new Guid? Id { get; set; }

        public virtual ApplicationRole Role { get; set; }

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
