/*
 * Card details bounded by data annotations. Maximum lengths cap the name, number and security
 * code, and ranges bound the expiry month and year.
 */
using System.ComponentModel.DataAnnotations;

using Stripe;

namespace Reignite.Data.Web.GetStarted
{
    public class IssueDetailsModel
    {
        [Required()]
        [MaxLength(100)]
        public string NameOnCard { get; set; }

        [Required()]
        [MaxLength(19)]
        public string CardNumber { get; set; }

        /// <summary>
        /// Range accepts 0 through 99 inclusive, so an omitted month, which arrives as 0, still
        /// passes.
        /// </summary>
        [Required()]
        [Range(0, 99)]
        public short ExpirationMonth { get; set; }

        [Required()]
        [Range(0, 9999)]
        public short ExpirationYear { get; set; }

        [Required()]
        [MaxLength(5)]
        public string SecurityCode { get; set; }
    }
}
