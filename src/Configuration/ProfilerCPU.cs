/*
 * Carries the CPU trigger settings, enabled by default with a threshold of 0. The copy constructor
 * takes both values from a ProfilerCPUConfiguration. A null argument throws
 * NullReferenceException.
 */
using Reignite.Data.Profiler;


namespace Reignite.Data.Configuration
{
	public interface ICPUConfiguration
	{
		int CPUThreshold { get; set; }
		bool Enabled { get; set; }
	}


	public class ProfilerCPU
	{
		public bool Enabled { get; set; } = true;
		public int CPUThreshold { get; set; }

		public ProfilerCPU()
		{

		}


		public ProfilerCPU(ProfilerCPUConfiguration cpuConfiguration)
		{
			this.Enabled = cpuConfiguration.Enabled;
			this.CPUThreshold = cpuConfiguration.CPUThreshold;
		}
	}
}
