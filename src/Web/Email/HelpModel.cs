/*
 * An email model that adds an EmailBody string to the inherited CustomerName field.
 */
namespace Reignite.Data.Web.Email
{
    public class HelpModel: EmailModelBase
    {
        public string EmailBody { get; set; }
    }
}
