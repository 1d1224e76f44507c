namespace Reignite.Data.User
{
    /// <summary>
    /// Stores the user's forgot password code
    /// </summary>
    public interface IForgotPassword
    {
        string ForgotPasswordCode { get; set; }
    }
}
