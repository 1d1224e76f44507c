using Reignite.Data.Analysis;
using Reignite.Data.Api;
using Reignite.Data.Configuration;
using Reignite.Data.User;
using Reignite.Data.Web.User;

// A profiler with its API key and environment, turned into the values it starts with.
var key = new ApiKey(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid())
{
    ID = Guid.NewGuid(),
    Environment = new Reignite.Data.Environments.Environment { Name = "Production" },
};
var profiler = new Reignite.Data.Profiler.Profiler { ID = Guid.NewGuid(), ApiKeyID = key.ID.Value, ApiKey = key };
var bootstrap = new BootstrapConfiguration(profiler);
Console.WriteLine($"Bootstrap: profiler {bootstrap.ProfilerID}, environment {bootstrap.Environment}");
Console.WriteLine($"  key ID {bootstrap.KeyID}, secret {bootstrap.Secret}");

// A finished trace analysis with its Markdown result, as it is shown.
var analysis = new Analysis(new TraceAnalysis
{
    AnalystID = Guid.NewGuid(),
    Analyst = new AnalystIdentity { Name = "Ada" },
    StartTime = DateTime.UtcNow.AddHours(-2),
    EndTime = DateTime.UtcNow,
    AnalysisPhase = new AnalysisPhase { Name = "Root cause", Sequence = 3 },
    ResultMarkdown = "The **N+1 query** in `OrderService` causes the slowdown.",
});
Console.WriteLine($"Analysis by {analysis.Analyst}, phase {analysis.AnalysisPhase}, complete: {analysis.IsComplete}");
Console.WriteLine($"  {analysis.ResultHtml.Trim()}");

// A customer's new users, created by an admin with the roles their kind gives.
foreach (var (developer, planAdmin) in new[] { (true, false), (false, true) })
{
    var user = new CreateUserAdminModel(new CreateUserModel
    {
        Name = "Grace",
        Email = "grace@example.com",
        PhoneNumber = "(555) 123-4567",
        TextNumber = "(555) 123-4567",
        IsDeveloper = developer,
        IsPlanAdministrator = planAdmin,
    }, Guid.NewGuid());
    Console.WriteLine($"Developer: {developer}, plan admin: {planAdmin} -> roles {string.Join(", ", user.Roles)}");
}
