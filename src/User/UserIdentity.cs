/*
 * User entity extending AnonymousIdentity with a customer link, pending contact details with their
 * verification codes, notification choices and contact preferences. The two list properties are
 * not mapped; they parse and rebuild the comma-separated strings in ContactPriorityInternal and
 * ContactTimesInternal. Each read therefore returns a new list, and changing that list in place
 * never reaches the stored string.
 */
using Newtonsoft.Json;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Customers;
using Reignite.Data.Meta;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Reignite.Data.Web.User;

namespace Reignite.Data.User
{
    public class UserIdentity : AnonymousIdentity, IForgotPassword
    {
        #region Properties

        [JsonEncrypt]
        public Guid? CustomerID { get; set; }
        public AuthenticationType? AuthenticationType { get; set; }
        [JsonEncrypt]
        public string? StripeCustomerId { get; set; }
        public string? UnvalidatedEmail { get; set; }
        public string? UnvalidatedPhoneNumber { get; set; }
        public string? UnvalidatedTextNumber { get; set; }
        public string? EmailVerificationCode { get; set; }
        public string? PhoneVerificationCode { get; set; }
        public string? TextVerificationCode { get; set; }
        [JsonEncrypt]
        public Guid? TimezoneID { get; set; }
        public string? TextNumber { get; set; }
        public bool? TextConfirmed { get; set; }
        public bool? EmailAnalysisResults { get; set; }
        public bool? TextAnalysisResults { get; set; }
        [NotMapped,JsonIgnore]
        public List<ContactMethod> ContactPriority
        {
            get
            {
                // A null or empty string yields an empty list, not null.
                if (string.IsNullOrEmpty(ContactPriorityInternal))
                {
                    return new();
                }

                // Each comma-separated item must be an exact ContactMethod member name or
                // Enum.Parse throws. A string of two names gives a two-item list in the same
                // order.
                return ContactPriorityInternal.Split(',').Select(Enum.Parse<ContactMethod>).ToList();
            }
            set
            {
                if (value == null)
                {
                    ContactPriorityInternal = null;
                }
                else
                {
                    // Member names are written in list order, so that order is the priority. An
                    // empty list stores an empty string, which reads back as an empty list.
                    ContactPriorityInternal = string.Join(',', value.Select(v=>Enum.GetName(v)));
                }
            }
        }
        /// <summary>
        /// This is the backing text for ContactPriority. EditorBrowsable.Never keeps it out of code
        /// completion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string? ContactPriorityInternal { get; set; }
        [NotMapped, JsonIgnore]
        public List<ContactStartEndTimes> ContactTimes
        {
            get
            {
                if (string.IsNullOrEmpty(ContactTimesInternal))
                {
                    return new();
                }

                // Each item goes through ContactStartEndTimes's explicit conversion from string,
                // and the setter uses the conversion back to string. That text form must never
                // contain a comma, or the split would break one entry into several.
                return ContactTimesInternal.Split(',').Select(cset=>(ContactStartEndTimes)cset).ToList();
            }
            set
            {
                if (value == null)
                {
                    ContactTimesInternal = null;
                }
                else
                {
                    ContactTimesInternal = string.Join(',', value.Select(v=>(string)v));
                }
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string? ContactTimesInternal { get; set; }

        #endregion
        #region Foreign Key Relationships

        public Customer Customer { get; set; }
        public Timezone Timezone { get; set; }

        #endregion
    }
}
