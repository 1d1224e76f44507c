/*
 * JWT values: key id, secret, issuer and audience list. Each starts null despite its non-nullable
 * type.
 */
namespace Reignite.Data.Web.Configuration
{
    public class JwtSettings
    {
        public string KeyId { get; set; } = null!;
        public string Secret { get; set; } = null!;
        public string Issuer { get; set; } = null!;
        public string[] Audiences { get; set; } = null!;
    }
}
