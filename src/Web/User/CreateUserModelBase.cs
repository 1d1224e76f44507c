/*
 * Fields shared by user-creation requests: name and email, a password or access token, how the
 * user authenticates, and the client's IP address.
 */
namespace Reignite.Data.Web.User
{
    public class CreateUserModelBase
    {
        public string Name { get; set; }

        public string Email { get; set; }

        public string Password { get; set; }

        public string AccessToken { get; set; }

        public AuthenticationType? AuthenticationType { get; set; }

        public string ClientIPAddress { get; set; }
    }
}
