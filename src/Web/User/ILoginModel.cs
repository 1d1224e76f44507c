/*
 * Carries sign-in form input; AuthenticationType is nullable, so an unselected provider is null
 * rather than Email.
 */
namespace Reignite.Data.Web.User
{
    /// <summary>
    /// Auth form model
    /// </summary>
    public interface ILoginModel
    {
        AuthenticationType? AuthenticationType { get; set; }

        string Email { get; set; }

        string Password { get; set; }
        
        string AccessToken { get; set; }
    }
}
