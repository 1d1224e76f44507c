/*
 * Login response that adds a customer name, an access token, roles and an identity type to the
 * shared status fields. The identity constructor names the type from the identity's runtime class
 * and copies the roles.
 */
using Reignite.Data.User;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace Reignite.Data.Web.User
{
    public class LoginResponseModel : LoginResponseModelBase
    {
        public string CustomerName { get; set; }

        public string AccessToken { get; set; }

        public string[] Roles { get; set; }

        public string IdentityType { get; set; }

        public LoginResponseModel()
        {
        }

        /// <summary>
        /// The type tests run in order and the first match wins. A null or unmatched identity
        /// leaves CustomerName and IdentityType null.
        /// </summary>
        public LoginResponseModel(AnonymousIdentity anonymousIdentity, IList<string> roles) : base()
        {
            if (anonymousIdentity is DeveloperIdentity developerIdentity)
            {
                CustomerName = developerIdentity.Customer?.Name ?? "Undefined";
                IdentityType = nameof(DeveloperIdentity);
            }
            else if (anonymousIdentity is UserIdentity customerIdentity)
            {
                CustomerName = customerIdentity.Customer?.Name ?? "Undefined";
                IdentityType = nameof(UserIdentity);
            }
            else if (anonymousIdentity is AnalystIdentity)
            {
                // Analyst and sales identities get no CustomerName, so it stays null.
                IdentityType = nameof(AnalystIdentity);
            }
            else if (anonymousIdentity is SalesIdentity)
            {
                IdentityType = nameof(SalesIdentity);
            }

            // ToArray copies the list, and a null roles argument throws ArgumentNullException.
            Roles = roles.ToArray();
        }
    }
}
