/*
 * Builds the start-up values a profiler needs to log in: its ID, environment name, API key ID and
 * secret, plus optional disable and start-delay settings. The profiler constructor copies these
 * values from a loaded Profiler and its ApiKey and Environment navigations, so those must be
 * loaded first.
 */
using Reignite.Data.Base.Attributes;
using Reignite.Data.Profiler;

using System;

namespace Reignite.Data.Configuration
{
	public interface ITraceRequestConfiguration
	{
		Guid ProfilerID { get; }
		string Environment { get; }
	}


	public class BootstrapConfiguration : IApiKeyConfiguration, ITraceRequestConfiguration
	{
		public Guid ProfilerID { get; set; }
		public string Environment { get; set; }
		public string KeyID { get; set; }
		public string Secret { get; set; }
		public bool? Disabled { get; set; }
		public int? StartDelaySecs { get; set; }

		public BootstrapConfiguration()
		{

		}


		/// <summary>
		/// Throws ArgumentNullException if the profiler, its ApiKey or the key's Environment is
		/// null. It throws InvalidOperationException if profiler.ID has no value. Disabled and
		/// StartDelaySecs are never set here and stay null.
		/// </summary>
		public BootstrapConfiguration(Profiler.Profiler profiler)
		{
			ArgumentNullException.ThrowIfNull(profiler, nameof(profiler));
			ArgumentNullException.ThrowIfNull(profiler.ApiKey, nameof(profiler.ApiKey));
			ArgumentNullException.ThrowIfNull(profiler.ApiKey.Environment, nameof(profiler.ApiKey.Environment));

			this.ProfilerID = profiler.ID.Value;
			this.Environment = profiler.ApiKey.Environment.Name;
			this.KeyID = profiler.ApiKeyID.ToString();
			this.Secret = profiler.ApiKey.Secret;
		}
	}
}
