/*
 * Unit tests for profiler setup: issuing API keys, opening API sessions, building the bootstrap
 * and timing configuration a profiler starts with, and turning trigger settings into configuration
 * objects and back.
 */
using Reignite.Data.Api;
using Reignite.Data.Configuration;
using Reignite.Data.Profiler;

namespace Reignite.Data.Tests
{
    public class ProfilerTests
    {
        [Fact]
        public void J4_IssueApiKey()
        {
            var applicationID = Guid.NewGuid();
            var environmentID = Guid.NewGuid();
            var createdByID = Guid.NewGuid();

            // The constructor copies the three IDs and generates a 36-character secret that
            // differs for each key.
            var key = new ApiKey(applicationID, environmentID, createdByID);

            Assert.Equal(applicationID, key.ApplicationID);
            Assert.Equal(environmentID, key.EnvironmentID);
            Assert.Equal(createdByID, key.CreatedByID);
            Assert.Equal(36, key.Secret.Length);
            Assert.NotEqual(key.Secret, new ApiKey(applicationID, environmentID, createdByID).Secret);

            var id = Guid.NewGuid();
            // KeyID is the text form of ID: setting it parses into ID, and reading it formats ID
            // again.
            key.KeyID = id.ToString();
            Assert.Equal(id, key.ID);
            Assert.Equal(id.ToString(), key.KeyID);

            // A string that does not parse as a Guid leaves ID at Guid.Empty instead of throwing.
            key.KeyID = "not-a-guid";
            Assert.Equal(Guid.Empty, key.ID);
        }

        [Fact]
        public void J5_OpenApiSession()
        {
            var keyID = Guid.NewGuid();

            // The session keeps the key ID, secret and trigger text as given and creates its own
            // 16-element salt and an iteration count from 1 to 49, so those two are checked by
            // length and range rather than value.
            var session = new ApiSession(keyID, "secret", "cpu");

            Assert.Equal(keyID, session.ApiKeyID);
            Assert.Equal("secret", session.Secret);
            Assert.Equal("cpu", session.TriggerConfiguration);
            Assert.Equal(16, session.Salt.Length);
            Assert.InRange(session.Iterations, 1, 49);
        }

        [Fact]
        public void J6_BootstrapProfiler()
        {
            var profiler = new Profiler.Profiler
            {
                ID = Guid.NewGuid(),
                ApiKeyID = Guid.NewGuid(),
                ApiKey = new ApiKey { Secret = "s3cret", Environment = new Environments.Environment { Name = "Production" } },
            };

            // The configuration flattens profiler, key and environment: KeyID is the profiler's
            // ApiKeyID as text, Environment is the environment's name, and Secret is the key's
            // secret.
            var configuration = new BootstrapConfiguration(profiler);

            Assert.Equal(profiler.ID, configuration.ProfilerID);
            Assert.Equal("Production", configuration.Environment);
            Assert.Equal(profiler.ApiKeyID.ToString(), configuration.KeyID);
            Assert.Equal("s3cret", configuration.Secret);
        }

        [Fact]
        public void J6_BootstrapNeedsProfilerApiKeyAndEnvironment()
        {
            // Each link must be present: no profiler, a profiler without an ApiKey, or a key
            // without an Environment each throw ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new BootstrapConfiguration(null));
            Assert.Throws<ArgumentNullException>(() => new BootstrapConfiguration(new Profiler.Profiler { ID = Guid.NewGuid() }));
            Assert.Throws<ArgumentNullException>(() => new BootstrapConfiguration(new Profiler.Profiler { ID = Guid.NewGuid(), ApiKey = new ApiKey() }));
        }

        [Fact]
        public void J7_ProfilerTimingSettings()
        {
            // The three minute settings are copied unchanged; distinct values show that none is
            // swapped.
            var configuration = new ProfilerConfiguration(new Profiler.Profiler { ConfigurationRefreshMins = 5, DumpWaitMins = 7, TraceWaitMins = 9 });

            Assert.Equal(5, configuration.ConfigurationRefreshMins);
            Assert.Equal(7, configuration.DumpWaitMins);
            Assert.Equal(9, configuration.TraceWaitMins);
        }

        [Fact]
        public void J8_TriggerSettingsBothWays()
        {
            // Each trigger setting is wrapped in its configuration and rebuilt from it; the false
            // Enabled flag and the thresholds must survive the round trip.
            var cpu = new ProfilerCPU(new ProfilerCPUConfiguration(new ProfilerCPU { Enabled = false, CPUThreshold = 80 }));
            var memory = new ProfilerMemory(new ProfilerMemoryConfiguration(new ProfilerMemory { Enabled = false, MemoryThreshold = 512 }));
            var @default = new ProfilerDefault(new ProfilerDefaultConfiguration(new ProfilerDefault { Enabled = false }));

            Assert.False(cpu.Enabled);
            Assert.Equal(80, cpu.CPUThreshold);
            Assert.False(memory.Enabled);
            Assert.Equal(512, memory.MemoryThreshold);
            Assert.False(@default.Enabled);
        }
    }
}
