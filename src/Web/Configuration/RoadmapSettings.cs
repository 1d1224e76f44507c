/*
 * A roadmap Title plus its Milestones array, both null until assigned.
 */
namespace Reignite.Data.Web.Configuration
{
    public class RoadmapSettings
    {
        public string Title { get; set; } = null!;
        public MilestoneSettings[] Milestones { get; set; } = null!;
    }
}
