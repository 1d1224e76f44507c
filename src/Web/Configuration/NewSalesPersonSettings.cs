/*
 * Carries a list of role names for new sales people, null until assigned.
 */
namespace Reignite.Data.Web.Configuration
{
    public class NewSalesPersonSettings
    {
        public string[] Roles { get; set; }
    }
}
