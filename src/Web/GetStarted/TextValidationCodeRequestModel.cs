/*
 * Request carrying a required text-message number for a text validation code.
 */
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.GetStarted
{
    public class TextValidationCodeRequestModel
    {
        [Required()]
        public string TextNumber { get; set; }
    }
}
