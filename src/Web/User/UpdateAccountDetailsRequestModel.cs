/*
 * Request to update the account name and email; both are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.User
{
    public class UpdateAccountDetailsRequestModel
    {
        public string Name { get; set; }

        public string Email { get; set; }
    }
}
