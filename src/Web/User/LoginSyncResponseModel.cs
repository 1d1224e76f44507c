/*
 * Login sync response that adds an access token, roles and an identity type name to the shared
 * message and status.
 */
using Reignite.Data.User;
using System.Text.Json.Serialization;

namespace Reignite.Data.Web.User
{
    public class LoginSyncResponseModel : LoginResponseModelBase
    {
        public string AccessToken { get; set; }

        public string[] Roles { get; set; }

        public string IdentityType { get; set; }

        public LoginSyncResponseModel()
        {
        }
    }
}
