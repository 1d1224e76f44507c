/*
 * Optional product, price and UpTo selection sent when requesting contact verification codes.
 */
namespace Reignite.Data.Web.GetStarted
{
    public class GetContactVerificationRequestModel
    {
        public string ProductId { get; set; }

        public string PriceId { get; set; }

        public int? UpTo { get; set; }
    }
}
