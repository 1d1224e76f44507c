/*
 * An email model that adds a ResetPasswordLink to the inherited CustomerName.
 */
namespace Reignite.Data.Web.Email
{
    public class ForgetPasswordModel: EmailModelBase
    {
        public string ResetPasswordLink { get; set; }
    }
}
