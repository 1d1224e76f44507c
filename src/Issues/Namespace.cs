/*
 * Stores one namespace segment of at most 50 characters under an int key that the database
 * generates.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Issues
{
    public class Namespace
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        /// <summary>
        /// Required rejects a null or blank segment.
        /// </summary>
        [Required(ErrorMessage = "NamespaceSegment is required for a valid Namespace.")]
        [MaxLength(50)]
        public string NamespaceSegment { get; set; }
    }
}
