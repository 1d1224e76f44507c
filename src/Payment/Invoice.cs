/*
 * Records an invoice for a customer with billed and received amounts, an email, a billing address,
 * optional monthly and annual billing dates, and creation and deletion audit fields.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Customers;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Payment
{
    public class Invoice : IEntityID<Guid?>, ICreated, ICreatedBy, ICreatedDate, IDeleted, IDeletedBy, IDeletedDate
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public Guid? ID { get; set; }
        /// <summary>
        /// CustomerID has no navigation and no Required attribute here, so validation accepts a
        /// null value.
        /// </summary>
        public Guid? CustomerID { get; set; }
        public decimal? Amount { get; set; }
        public decimal? AmountReceived { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Required rejects a null BillingAddressID, so every valid invoice refers to an Address.
        /// </summary>
        [Required]
        [JsonEncrypt]
        public Guid? BillingAddressID { get; set; }
        public Address BillingAddress { get; set; }
        public DateTime? MonthlyBillingDate { get; set; }
        public DateTime? AnnualBillingDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }
        [JsonEncrypt]
        public Guid? DeletedByID { get; set; }
        public DateTime? DeletedDate { get; set; }
    }
}
