/*
 * An email model adding nothing, so it carries only the inherited CustomerName.
 */
namespace Reignite.Data.Web.Email
{
    public class LoginModel: EmailModelBase
    {
    }
}
