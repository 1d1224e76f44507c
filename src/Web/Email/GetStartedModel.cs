/*
 * An email model that adds an optional ProductName and LoginUrl to the CustomerName.
 */
namespace Reignite.Data.Web.Email
{
    public class GetStartedModel: EmailModelBase
    {
        public string? ProductName { get; set; }
        public string? LoginUrl { get; set; }
    }
}
