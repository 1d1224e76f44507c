/*
 * Billing request that gathers a postal address, the chosen product, price and UpTo value, and the
 * day of the month that billing anchors to.
 */
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.GetStarted
{
    public class BillingInfoRequestModel
    {
        /// <summary>
        /// A null day fails [Required], but any short value passes, because this model applies no
        /// range check to the day.
        /// </summary>
        [Required()]
        public short? BillingAnchorDay { get; set; }

        [Required()]
        public string Address1 { get; set; }
        public string Address2 { get; set; }

        [Required()]
        public string Zipcode { get; set; }

        [Required()]
        public string State { get; set; }

        [Required()]
        public string City { get; set; }

        [Required()]
        public string Country { get; set; }

        [Required()]
        [JsonEncrypt()]
        public string ProductId { get; set; }

        [Required()]
        [JsonEncrypt()]
        public string PriceId { get; set; }

        [Required()]
        public int? UpTo { get; set; }
    }
}
