/*
 * Holds display strings for phone, email and address, each null until assigned.
 */
namespace Reignite.Data.Web.Configuration  
{
    public class ContactDetail
    {
        public string? DisplayPhone { get; set; } = null!;
        public string? DisplayEmail { get; set; } = null!;
        public string? DisplayAddress { get; set; } = null!;
        /// <summary>
        /// Removes dashes, parentheses and spaces, so "(12) 34-56" becomes "123456". A null
        /// DisplayPhone gives null.
        /// </summary>
        public string? FormattedPhone => DisplayPhone?.Replace("-", "")?.Replace("(", "")?.Replace(")", "")?.Replace(" ", "");
        public string? FormattedEmail => DisplayEmail;
    }
}
