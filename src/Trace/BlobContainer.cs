/*
 * Holds a customer's weekly storage record and derives a lower-case container name from the
 * customer's name and ContainerWeek. ContainerName is NotMapped and is rebuilt on every read, so
 * Customer must be loaded first.
 */
using Reignite.Data.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Customers;
using System.Text.RegularExpressions;

namespace Reignite.Data.Trace
{
    public class BlobContainer : IEntityID, ICustomerID
    {
        public static Guid TestGuid = Guid.Parse("7CDF2BEE-DF4E-4784-AF63-7014C4D22CD7");
        protected static Regex SpecialCharsOrSpaceReplaceRegex = new Regex(@"[\W_]+", RegexOptions.Compiled | RegexOptions.ECMAScript);

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonEncrypt]
        public Guid? ID { get; set; }
        [JsonEncrypt]
        public Guid? CustomerID { get; set; }
        public Customer Customer { get; set; }
        public DateTime ContainerWeek { get; set; }
        public string BlobConnectionString { get; set; }
        [NotMapped]
        public string ContainerName
        {
            get
            {
                // A missing Customer throws here. A null Customer.Name also throws, inside
                // Regex.Replace.
                if (Customer == null)
                {
                    throw new ArgumentNullException("Customer");
                }
                
                // Each run of characters other than A-Z, a-z and 0-9 (ECMAScript \W plus
                // underscore) becomes a single dash, and dashes at the ends are trimmed; "Acme
                // Corp_ Ltd." gives "acme-corp-ltd". A name with no letters or digits leaves this
                // empty, so the result starts with the joining dash.
                var containerName = SpecialCharsOrSpaceReplaceRegex.Replace(Customer.Name, "-").Trim('-').ToLower();
                var weekInfo = ContainerWeek.ToString("yyyyMMdd");
                // 63 minus the 8 date digits minus the 1 joining dash leaves 54 characters for the
                // name part, so the whole name is at most 63 characters.
                var maxLengthForTotalString = 63 - weekInfo.Length - 1;
                if (containerName.Length > maxLengthForTotalString)
                {
                    // Trimming after the cut stops a dash at position 54 from doubling up with the
                    // joining dash.
                    containerName = containerName.Substring(0, maxLengthForTotalString).TrimEnd('-');
                }

                return (containerName + "-" + weekInfo).ToLower();
            }
        }
    }
}
