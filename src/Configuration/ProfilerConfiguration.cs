/*
 * Carries a profiler's timing settings in minutes: configuration refresh, dump wait and trace
 * wait. The profiler constructor overwrites all three, so the 720 and 60 defaults hold only for
 * the parameterless constructor. IsEnabled is never set from a profiler and stays false.
 */
using Reignite.Data.Base.Attributes;
using System;

namespace Reignite.Data.Configuration
{
	public interface IProfilerConfiguration
	{
		int ConfigurationRefreshMins { get; set; }
		int DumpWaitMins { get; set; }
		int TraceWaitMins { get; set; }
	}


	public class ProfilerConfiguration : IProfilerConfiguration
	{
		public bool IsEnabled { get; set; }
		public int ConfigurationRefreshMins { get; set; }
		public int DumpWaitMins { get; set; } = 720;
		public int TraceWaitMins { get; set; } = 60;

		public ProfilerConfiguration()
		{

		}


		public ProfilerConfiguration(Profiler.Profiler profiler)
		{
			ArgumentNullException.ThrowIfNull(profiler, nameof(profiler));

			this.ConfigurationRefreshMins = profiler.ConfigurationRefreshMins;
			this.DumpWaitMins = profiler.DumpWaitMins;
			this.TraceWaitMins = profiler.TraceWaitMins;
		}
	}
}
