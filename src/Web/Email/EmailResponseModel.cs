/*
 * Pairs a subject and email content with a result whose type T must be a reference type.
 */
namespace Reignite.Data.Web.Email
{
    public class EmailResponseModel<T> where T : class
    {
        public T EmailResult { get; set; }
        public string Subject { get; set; }
        public string EmailContent { get; set; }
    }
}
