/*
 * Enumerates the supported sign-in providers with explicit int values from 0 to 13. A Display
 * attribute gives each one a readable name that can differ from the member name.
 */
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.User
{
    /// <summary>
    /// Supported sign-in providers
    /// </summary>
    public enum AuthenticationType : int
    {
        /// <summary>
        /// Email is the zero value, so a non-nullable AuthenticationType that was never set reads
        /// as Email.
        /// </summary>
        [Display(Name = "Email")]
        Email = 0,

        [Display(Name = "Google")]
        Google = 1,

        [Display(Name = "Apple")]
        Apple = 2,

        /// <summary>
        /// The display name spells out the full provider name, while the member name stays short.
        /// </summary>
        [Display(Name = "Microsoft Azure Active Directory")]
        AzureAD = 3,

        [Display(Name = "LinkedIn")]
        LinkedIn = 4,

        [Display(Name = "Aws")]
        Aws = 5,

        [Display(Name = "Salesforce Platform")]
        SalesforcePlatform = 6,

        [Display(Name = "Okta Workforce Identity")]
        Okta = 7,

        [Display(Name = "LastPass")]
        LastPass = 8,

        [Display(Name = "Duo Security")]
        DuoSecurity = 9,

        [Display(Name = "OneLogin")]
        OneLogin = 10,

        [Display(Name = "PingIdentity")]
        PingIdentity = 11,

        [Display(Name = "PingFederate")]
        PingFederate = 12,

        [Display(Name = "IBM Security Verify")]
        IBMSecurityVerify = 13
    }
}
