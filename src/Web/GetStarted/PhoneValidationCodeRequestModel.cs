/*
 * Request carrying a required phone number for a phone validation code.
 */
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.GetStarted
{
    public class PhoneValidationCodeRequestModel
    {
        [Required()]
        public string PhoneNumber { get; set; }
    }
}
