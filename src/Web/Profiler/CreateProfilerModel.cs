/*
 * Profiler creation request with required application and environment names, plus refresh, dump
 * and trace intervals in minutes that default to 0 when omitted.
 */
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.Profiler
{
    public class CreateProfilerModel
    {
        [Required()]
        public string ApplicationName { get; set; }

        [Required()]
        public string EnvironmentName { get; set; }

        public int ConfigurationRefreshMins { get; set; }

        public int DumpWaitMins { get; set; }

        public int TraceWaitMins { get; set; }
    }
}
