/*
 * Carries the memory trigger settings, enabled by default with a threshold of 0. The copy
 * constructor copies both values from a ProfilerMemoryConfiguration. A null argument throws
 * NullReferenceException.
 */
using Reignite.Data.Profiler;


namespace Reignite.Data.Configuration
{
	public interface IMemoryConfiguration
	{
		bool Enabled { get; set; }
		int MemoryThreshold { get; set; }
	}

	public class ProfilerMemory
	{
        public bool Enabled { get; set; } = true;
        public int MemoryThreshold { get; set; }


		public ProfilerMemory()
		{

		}


		public ProfilerMemory(ProfilerMemoryConfiguration memoryConfiguration)
		{
			this.Enabled = memoryConfiguration.Enabled;
			this.MemoryThreshold = memoryConfiguration.MemoryThreshold;
		}
	}
}
