namespace Reignite.Data.Issues
{
    /// <summary>
    /// Types of workitem systems supported
    /// </summary>
    public enum WorkItemSystem
    {
        Jira = 1,
        DevOps = 2
    }
}
