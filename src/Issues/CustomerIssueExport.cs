/*
 * Describes a customer's link to an outside work item system, reached through ApiUrl, with
 * creation and deletion audit fields. The database generates ID, and CustomerID with its Customer
 * navigation ties each record to one customer.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Customers;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Issues
{
    public class CustomerIssueExport : IEntityID<Guid?>, ICreated, ICreatedBy, ICreatedDate, IDeleted, IDeletedBy, IDeletedDate, ICustomerID
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public Guid? ID { get; set; }
        /// <summary>
        /// Required only rejects null, so validation fails when CustomerID is unset even though its
        /// type allows null.
        /// </summary>
        [Required(ErrorMessage = "CustomerID is required for a valid CustomerIssueExport.")]
        [JsonEncrypt]
        public Guid? CustomerID { get; set; }
        public Customers.Customer Customer { get; set; }

        [Required(ErrorMessage = "WorkItemSystem is required for a valid CustomerIssueExport.")]
        public WorkItemSystem WorkItemSystem { get; set; }
        /// <summary>
        /// Required also rejects an empty or whitespace-only ApiUrl, because empty strings are not
        /// allowed by default.
        /// </summary>
        [Required(ErrorMessage = "ApiUrl is required for a valid CustomerIssueExport.")]
        public string ApiUrl { get; set; }
        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        [JsonEncrypt]
        public Guid? DeletedByID { get; set; }
        public DateTime? DeletedDate { get; set; }
    }
}
