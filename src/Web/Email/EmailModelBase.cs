/*
 * The base email model, carrying an optional CustomerName that the other email models here
 * inherit.
 */
namespace Reignite.Data.Web.Email
{
    public class EmailModelBase
    {
        public string? CustomerName { get; set; }
    }
}
