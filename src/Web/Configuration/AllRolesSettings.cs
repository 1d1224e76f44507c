/*
 * A plain settings object that carries a list of role names, with no default.
 */
namespace Reignite.Data.Web.Configuration
{
    public class AllRolesSettings
    {
        public string[] Roles { get; set; }
    }
}
