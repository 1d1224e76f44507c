/*
 * Request body that pairs a product, a price and an UpTo value with flags for emailed and texted
 * analysis results. The nullable types let [Required] reject any value that is left out.
 */
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.GetStarted
{
    public class AnalysisNotificationModel
    {
        [Required()]
        public string ProductId { get; set; }

        [Required()]
        public string PriceId { get; set; }

        [Required()]
        public int? UpTo { get; set; }

        [Required()]
        public bool? EmailAnalysisResults { get; set; }

        [Required()]
        public bool? TextAnalysisResults { get; set; }
    }
}
