/*
 * Carries a list of role names for new developers, null until assigned.
 */
namespace Reignite.Data.Web.Configuration
{
    public class NewDeveloperSettings
    {
        public string[] Roles { get; set; }
    }
}
