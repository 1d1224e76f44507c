using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.User
{
    public class CreateUserAdminModel : CreateUserModelBase
    {
        [Required()]
        public string PhoneNumber { get; set; }

        [Required()]
        public string TextNumber { get; set; }


        [Required()]
        public Guid? CustomerID { get; set; }

        [Required()]
        public string[] Roles { get; set; }

        public CreateUserAdminModel() : this(null)
        {
        }

        public CreateUserAdminModel(Guid? customerID)
        {
            CustomerID = customerID;
        }

        public CreateUserAdminModel(CreateUserModel createUserModel, Guid customerID)
        {
            bool is_dev = createUserModel.IsDeveloper.GetValueOrDefault(false);
            bool is_plan_admin = createUserModel.IsPlanAdministrator.GetValueOrDefault(false);

            if (!is_dev && !is_plan_admin)
            {
                throw new InvalidOperationException("User must be either a developer or plan admin.");
            }


            Name = createUserModel.Name;
            Email = createUserModel.Email;
            PhoneNumber = createUserModel.PhoneNumber;
            TextNumber = createUserModel.TextNumber;
            AuthenticationType = Web.User.AuthenticationType.Email;
            CustomerID = customerID;
            ClientIPAddress = createUserModel.ClientIPAddress;

            if (is_dev)
            {
                Roles = new string[]
                {
                    "Customer",
                    "Developer"
                };
            }

            if (is_plan_admin)
            {
                Roles = new string[]
                {
                   "Customer",
                   "CustomerPlanAdmin",
                   "Developer"
                };
            }
        }
    }
}
