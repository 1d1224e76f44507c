using Reignite.Data.Base.Attributes;

namespace Reignite.Data.Web.Customers
{
    public class UserKnowledgeMilestoneUpdate
    {
        /// <summary>
        /// Encrypted KnowledgeMilestoneID.
        /// </summary>
        [JsonEncrypt]
        public short? KnowledgeMilestoneID { get; set; }
        /// <summary>
        /// Flag indicating whether or not user completed the milestone.
        /// </summary>
        public int? Completed { get; set; }
    }
}
