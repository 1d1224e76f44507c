/*
 * Holds a single DefaultPassword string, which is null unless assigned.
 */
namespace Reignite.Data.Web.Configuration
{
    public class NewUserSettings
    {
        public string DefaultPassword { get; set; }
    }
}
