/*
 * User creation request that adds required phone and text numbers and optional plan-administrator
 * and developer flags. CreateUserAdminModel treats a null flag as false.
 */
using Reignite.Data.User;
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.User
{
    public class CreateUserModel : CreateUserModelBase
    {
        [Required()]
        public string PhoneNumber { get; set; }

        [Required()]
        public string TextNumber { get; set; }

        public bool? IsPlanAdministrator { get; set; }

        public bool? IsDeveloper { get; set; }
    }
}
