/*
 * Carries the default trigger's single on/off switch, true by default. The copy constructor takes
 * it from a ProfilerDefaultConfiguration and throws NullReferenceException on null.
 */
using Reignite.Data.Profiler;


namespace Reignite.Data.Configuration
{
	public interface IDefaultConfiguration
	{
		bool Enabled { get; set; }
	}


	public class ProfilerDefault
	{
		public bool Enabled { get; set; } = true;


		public ProfilerDefault()
		{

		}


		public ProfilerDefault(ProfilerDefaultConfiguration defaultConfiguration)
		{
			this.Enabled = defaultConfiguration.Enabled;
		}
	}
}
