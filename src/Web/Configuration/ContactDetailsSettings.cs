/*
 * Groups two ContactDetail sets, Public and Enterprise, either of which may be left null.
 */
namespace Reignite.Data.Web.Configuration
{
    public class ContactDetailsSettings
    {
        public ContactDetail Public { get; set; }
        public ContactDetail Enterprise { get; set; }
    }
}
