/*
 * Base user entity built on ASP.NET Core Identity's IdentityUser keyed by Guid; the analyst, sales
 * and user identities extend it. It exposes the key as a nullable Guid, keeps credential fields
 * out of JSON, and converts to and from a ClaimsPrincipal through explicit casts. CopyTo uses
 * reflection to copy the public instance properties declared along the target's type chain.
 */
using Newtonsoft.Json;
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Identity;
using System.Security.Claims;

namespace Reignite.Data.User
{
    public class AnonymousIdentity : IdentityUser<Guid>, IEntityLowerID, IAnonymousIdentity
    {
        #region Properties

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        [JsonEncrypt]
        public new Guid? Id
        {
            get
            {
                // An unsaved user still holds Guid.Empty in the base key, so it reads as having no
                // Id.
                if (base.Id == default)
                    return null;
                return base.Id;
            }
            // Assigning null writes Guid.Empty back into the base key.
            set => base.Id = value.HasValue? value.Value: default;
        }
        [JsonIgnore]
        public virtual IList<ApplicationUserClaim> Claims { get; set; }
        [JsonIgnore]
        public virtual IList<ApplicationUserLogin> Logins { get; set; }
        [JsonIgnore]
        public virtual IList<ApplicationUserToken> Tokens { get; set; }
        /// <summary>
        /// A salted and hashed representation of the password for this user
        /// </summary>
        [JsonIgnore]
        public override string? PasswordHash { get => base.PasswordHash; set => base.PasswordHash = value; }
        /// <summary>
        /// A random value that must change whenever a users credentials change (password changed, login removed)
        /// </summary>
        [JsonIgnore]
        public override string? SecurityStamp { get => base.SecurityStamp; set => base.SecurityStamp = value; }
        /// <summary>
        /// IdentityType is the stored number. IdentityTypeEnum casts it in both directions and
        /// never checks that the number names a defined IdentityTypes member.
        /// </summary>
        public short IdentityType { get; set; }
        [NotMapped]
        public IdentityTypes IdentityTypeEnum
        {
            get => (IdentityTypes)IdentityType;
            set => IdentityType = (short)value;
        }
        public string Name { get; set; }
        public string? ClientIPAddress { get; set; } = null!;
        public virtual IList<UserRole> UserRoles { get; set; }

        #endregion
        #region Foreign Key Relationships

        public DateTime? CreatedDate { get; set; }
        [JsonEncrypt]
        public Guid? DeletedByID { get; set; }
        public DateTime? DeletedDate { get; set; }

        [JsonIgnore]
        public string? ForgotPasswordCode { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Copies the properties from this model to a different user model.
        /// </summary>
        /// <param name="id">The model to which to copy this user's properties.</param>
        public void CopyTo(AnonymousIdentity id)
        {
            // Starts at id's runtime type and walks up to object, because DeclaredOnly below
            // returns only the properties declared on the type being visited. For a UserIdentity
            // target it visits UserIdentity, AnonymousIdentity, IdentityUser and object. Values
            // are read from this, so this must be an instance of every visited type or GetValue
            // throws.
            for (Type type = id.GetType(); type != null; type = type.BaseType)
            {
                CopyProperties(type, this, id); // copy online propertyvalues of each base type
            }
        }

        /// <summary>
        /// Copies by plain assignment, so list properties such as Claims and UserRoles end up
        /// shared by both users. Exclusions match property names ignoring case, and CopyTo passes
        /// none.
        /// </summary>
        private static void CopyProperties<T>(Type type, T source, T destination, params string[] exclusions)
        {
            var properties = type.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly)
                .Where(p => !exclusions.Any(ex => string.Compare(p.Name, ex, true) == 0));
            foreach (var property in properties)
            {
                property.SetValue(destination, property.GetValue(source));
            }
        }
        #endregion

        #region Conversion Operators

        public static explicit operator AnonymousIdentity(ClaimsPrincipal claim)
        {
            // A missing or unparsable NameIdentifier leaves cid as Guid.Empty, which becomes a
            // null Id. Only Id, UserName and Email are filled.
            Guid.TryParse(claim.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier)?.Value, out Guid cid);
            return new AnonymousIdentity
            {
                Id = cid == Guid.Empty ? null : cid,
                UserName = claim.Identity?.Name,
                Email = claim.Claims.FirstOrDefault(c => c.Type == ClaimTypes.Email)?.Value
            };
        }

        public static explicit operator ClaimsPrincipal(AnonymousIdentity user)
        {
            // A null Id formats as an empty string, and a null UserName or Email also becomes
            // empty. Because the authentication type "Bearer" is non-empty, the identity reports
            // as authenticated.
            List<Claim> claims = new List<Claim>
            {
                new Claim(ClaimTypes.NameIdentifier, user.Id.ToString()),
                new Claim(ClaimTypes.Name, user.UserName ?? string.Empty),
                new Claim(ClaimTypes.Email, user.Email ?? string.Empty)
            };

            return new ClaimsPrincipal(new ClaimsIdentity(claims, "Bearer"));
        }

        #endregion
    }
}
