/*
 * Feature switches and dates. Chat defaults to false, while GoogleMap, LaunchDate and
 * BetaExpiration stay null unless set.
 */
namespace Reignite.Data.Web.Configuration
{
    public class FeaturesSettings
    {
        public bool Chat {get; set;}
        public bool? GoogleMap { get; set; }
        public DateTime? LaunchDate { get; set; }

        public DateTime? BetaExpiration { get; set; }
        public string CouponCode { get; set; }
    }
}
