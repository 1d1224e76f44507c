/*
 * Identity role entity whose nullable Guid Id wraps the base key. Setting Name also fills
 * NormalizedName, and each new role gets a fresh concurrency stamp.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Identity;
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;

namespace Reignite.Data.User
{
    public class ApplicationRole : IdentityRole<Guid>, IEntityLowerID
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        [JsonEncrypt]
        public new Guid? Id 
        {
            get
            {
                // Guid.Empty in the base key reads as null, so an unsaved role has no Id.
                if (base.Id == default)
                    return null;
                return base.Id;
            }
            set => base.Id = value.HasValue ? value.Value : default;
        }
        public new string Name
        {
            get
            {
                return base.Name;
            }

            set
            {
                base.Name = value;
                // NormalizedName is kept in lower case. A null name throws at ToLower.
                base.NormalizedName = value.ToLower();
            }
        }
        public ApplicationRole()
        {
            // The named constructor chains here first, so each role gets a fresh random stamp
            // before its name is set.
            ConcurrencyStamp = Guid.NewGuid().ToString();
        }

        public ApplicationRole(string roleName) : this()
        {
            Name = roleName;
        }
    }
}
