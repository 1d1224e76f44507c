/*
 * Carries a nullable StartDate and a role-name list for new customers.
 */
namespace Reignite.Data.Web.Configuration
{
    public class NewCustomerSettings
    {
        public DateTime? StartDate { get; set; }
        public string[] Roles { get; set; }
    }
}
