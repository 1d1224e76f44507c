/*
 * Response flags that report which contact details were updated and which were confirmed.
 */
namespace Reignite.Data.Web.User
{
    public class UpdateContactSettingsResponseModel
    {
        public bool EmailUpdated { get; set; }

        public bool EmailConfirmed { get; set; }

        public bool PhoneUpdated { get; set; }

        public bool PhoneNumberConfirmed { get; set; }

        public bool TextNumberUpdated { get; set; }

        public bool TextNumberConfirmed { get; set; }

        public bool ContactPrioritiesUpdated { get; set; }

        public bool TimezoneUpdated { get; set; }

        /// <summary>
        /// Sets every flag to false, the value bool properties already have by default, so a new
        /// instance reports no change until a flag is set.
        /// </summary>
        public UpdateContactSettingsResponseModel()
        {
            EmailUpdated = false;
            TextNumberUpdated = false;
            PhoneUpdated = false;
            EmailConfirmed = false;
            PhoneNumberConfirmed = false;
            TextNumberConfirmed = false;
            ContactPrioritiesUpdated = false;
            TimezoneUpdated = false;
        }
    }
}
