/*
 * User creation request that adds phone and text numbers, a customer id and roles to the shared
 * user fields. It is built either from an optional customer id or from a CreateUserModel, whose
 * flags decide the roles and which fixes authentication to email.
 */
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

        /// <summary>
        /// Chains to the id constructor with null, so CustomerID and Roles stay null and [Required]
        /// fails until both are set.
        /// </summary>
        public CreateUserAdminModel() : this(null)
        {
        }

        public CreateUserAdminModel(Guid? customerID)
        {
            CustomerID = customerID;
        }

        /// <summary>
        /// Null flags count as false. A null createUserModel throws NullReferenceException before
        /// anything is copied.
        /// </summary>
        public CreateUserAdminModel(CreateUserModel createUserModel, Guid customerID)
        {
            bool isDeveloper = createUserModel.IsDeveloper.GetValueOrDefault(false);
            bool isPlanAdministrator = createUserModel.IsPlanAdministrator.GetValueOrDefault(false);

            // If neither flag is true no roles would be assigned, so construction throws
            // InvalidOperationException.
            if (!isDeveloper && !isPlanAdministrator)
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

            if (isDeveloper)
            {
                Roles = new string[]
                {
                    "Customer",
                    "Developer"
                };
            }

            // Runs after the developer branch and replaces its roles, so a user flagged as both
            // gets Customer, CustomerPlanAdmin and Developer.
            if (isPlanAdministrator)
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
