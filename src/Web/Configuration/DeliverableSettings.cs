/*
 * A deliverable entry with a Title and an IsSecret flag, held in MilestoneSettings.Deliverables.
 */
namespace Reignite.Data.Web.Configuration
{
    public class DeliverableSettings
    {
        public string Title { get; set; } = null!;
        public bool IsSecret { get; set; }
    }
}
