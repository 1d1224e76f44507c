namespace Reignite.Data.User
{
    public class Roles
    {
        public const string All = "Customer,NonCustomer";

        /// <summary>
        /// Someone who has not logged in
        /// </summary>
        public const string Anonymous = "Anonymous";

        /// <summary>
        /// Standard user type, the most powerful a casual customer will get.
        /// </summary>
        public const string Customer = "Customer";

        /// <summary>
        /// Write Analysis plugins
        /// </summary>
        public const string Developer = "Developer";

        public const string CustomerPlanAdmin = "CustomerPlanAdmin";

        public const string Profiler = "Profiler"; // web profiling

        /// <remarks>
        /// <inheritdoc cref="Customer"/>
        /// </remarks>
        public const string NonCustomer = "NonCustomer";

        public const string CustomerAdmin = "CustomerAdmin";

        public const string Analyst = "Analyst";

        /// <summary>
        /// Used to create and promote new analysts
        /// </summary>
        public const string AnalystAdmin = "AnalystAdmin";

        /// <summary>
        /// Can perform Sales operations
        /// </summary>
        public const string Sales = "Sales";

        /// <summary>
        /// Can create new Sales employees
        /// </summary>
        public const string SalesAdmin = "SalesAdmin";

        public const string ProfilerAdmin = "ProfilerAdmin";

        /// <summary>
        /// Is allowed to edit the PlanCharge table
        /// </summary>
        public const string PlanAdmin = "PlanAdmin";

        /// <summary>
        /// Is allowed to edit the FeeType table
        /// </summary>
        public const string PaymentAdmin = "PaymentAdmin";

        /// <summary>
        /// All operations and any stored data is permissible, however, this should be used strictly for devs and testing.
        /// </summary>
        public const string SuperAdmin = "SuperAdmin";

        /// <summary>
        /// Allows customer service people to impersonate users.
        /// </summary>
        public const string Impersonating = "Impersonating";

        /// <summary>
        /// Indicates the user has elevated privilege so that the system can operate in a sanctioned manner.
        /// </summary>
        public const string Sync = "Sync";
    }
}
