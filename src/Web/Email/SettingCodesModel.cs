/*
 * An email model that adds a CodeName and CodeValue pair to the inherited CustomerName.
 */
namespace Reignite.Data.Web.Email
{
    public class SettingCodesModel: EmailModelBase
    {
        public string CodeName { get; set; }
        public string CodeValue { get; set; }
    }
}
