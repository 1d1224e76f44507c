/*
 * Developer creation request that adds required phone and text numbers to the shared user fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.User
{
    public class CreateDeveloperModel : CreateUserModelBase
    {
        [Required()]
        public string PhoneNumber { get; set; }

        [Required()]
        public string TextNumber { get; set; }
    }
}
