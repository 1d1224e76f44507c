/*
 * Carries a list of role names for new analysts, null until assigned.
 */
namespace Reignite.Data.Web.Configuration
{
    public class NewAnalystSettings
    {
        public string[] Roles { get; set; }
    }
}
