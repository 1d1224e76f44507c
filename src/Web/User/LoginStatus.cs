namespace Reignite.Data.Web.User
{
    /// <summary>
    /// Auth status results
    /// </summary>
    public enum LoginStatus
    {
        Success,
        LockedOut,
        NotAllowed,
        Unknown
    }
}
