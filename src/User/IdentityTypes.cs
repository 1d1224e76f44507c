namespace Reignite.Data.User
{
    /// <summary>
    /// Permission types a user can belong to
    /// </summary>
    public enum IdentityTypes
    {
        Anonymous = 1,
        User = 2,
        Analyst = 3,
        Developer = 4,
        Sales = 5
    }
}
