/*
 * A milestone with a Title and its Deliverables, held in RoadmapSettings.Milestones.
 */
namespace Reignite.Data.Web.Configuration
{
    public class MilestoneSettings
    {
        public string Title { get; set; } = null!;
        public DeliverableSettings[] Deliverables { get; set; } = null!;
    }
}
