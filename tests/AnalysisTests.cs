/*
 * Unit tests for trace analyses: how Analysis shows one TraceAnalysis, including null input and
 * Markdown rendering; when an AnalysisReport over several analyses counts as partial; and which
 * fields AsTraceAnalysis copies from a started analysis. The Ended helper supplies finished
 * analyses that differ only in phase.
 */
using Reignite.Data.Analysis;
using Reignite.Data.Extensions;
using Reignite.Data.User;

namespace Reignite.Data.Tests
{
    public class AnalysisTests
    {
        /// <summary>
        /// Builds an analysis that started and ended a day apart, so only the phase name and
        /// sequence vary between reports.
        /// </summary>
        private static TraceAnalysis Ended(int sequence, string phase = "Phase") => new TraceAnalysis
        {
            StartTime = new DateTime(2026, 1, 1),
            EndTime = new DateTime(2026, 1, 2),
            AnalysisPhase = new AnalysisPhase { Name = phase, Sequence = sequence },
        };

        [Fact]
        public void J1_ShowTraceAnalysis()
        {
            var analystID = Guid.NewGuid();
            var analysis = new Analysis.Analysis(new TraceAnalysis
            {
                AnalystID = analystID,
                Analyst = new AnalystIdentity { Name = "Ada" },
                StartTime = new DateTime(2026, 1, 1, 9, 0, 0),
                EndTime = new DateTime(2026, 1, 1, 10, 0, 0),
                AnalysisPhase = new AnalysisPhase { Name = "Review" },
                ResultMarkdown = "**Done**",
            });

            Assert.Equal(analystID, analysis.AnalystID);
            Assert.Equal("Ada", analysis.Analyst);
            Assert.Equal(new DateTime(2026, 1, 1, 9, 0, 0), analysis.StartTime);
            Assert.Equal(new DateTime(2026, 1, 1, 10, 0, 0), analysis.EndTime);
            Assert.Equal("Review", analysis.AnalysisPhase);
            // The bold marker renders as a strong element inside a paragraph; Trim removes
            // surrounding whitespace so only the markup is compared.
            Assert.Equal("<p><strong>Done</strong></p>", analysis.ResultHtml.Trim());
            Assert.True(analysis.IsComplete);
        }

        [Fact]
        public void J1_NullAnalysisGivesDefaultsAndIsIncomplete()
        {
            // A null analysis does not throw: each property falls back to a default, with fixed
            // text for the phase and result and no analyst.
            var analysis = new Analysis.Analysis(null);

            Assert.Equal(Guid.Empty, analysis.AnalystID);
            Assert.Null(analysis.Analyst);
            Assert.Equal("Undefined", analysis.AnalysisPhase);
            Assert.Equal("Missing", analysis.ResultHtml);
            Assert.Equal(default, analysis.StartTime);
            Assert.False(analysis.IsComplete);
        }

        [Fact]
        public void J1_RawHtmlInMarkdownIsNotPassedThrough()
        {
            // Raw HTML in the Markdown must not reach the result as a live tag, while the
            // surrounding text survives.
            var analysis = new Analysis.Analysis(new TraceAnalysis { ResultMarkdown = "Slow <script>alert(1)</script> query" });

            Assert.DoesNotContain("<script>", analysis.ResultHtml);
            Assert.Contains("Slow", analysis.ResultHtml);
        }

        [Fact]
        public void J2_ReportOnTraceAnalyses()
        {
            // Ended phases with sequences 1 and 3 against a last phase of 3 give a full report
            // that keeps the input order.
            var report = new AnalysisReport(new List<TraceAnalysis> { Ended(1, "First"), Ended(3, "Last") }, 3);

            Assert.False(report.IsPartialReport);
            Assert.Equal(new[] { "First", "Last" }, report.Analysis.Select(a => a.AnalysisPhase));
        }

        [Fact]
        public void J2_ReportIsPartialWhileOpenOrShortOfLastPhase()
        {
            // Two ways to be partial: an analysis still open at phase 3, or all ended but stopping
            // at sequence 2 when the last phase is 3. A null list is rejected outright.
            var open = Ended(3);
            open.EndTime = null;

            Assert.True(new AnalysisReport(new List<TraceAnalysis> { Ended(1), open }, 3).IsPartialReport);
            Assert.True(new AnalysisReport(new List<TraceAnalysis> { Ended(1), Ended(2) }, 3).IsPartialReport);
            Assert.Throws<ArgumentNullException>(() => new AnalysisReport(null, 3));
        }

        [Fact]
        public void J3_StoreStartedAnalysis()
        {
            // Built as a full TraceAnalysis but used through IStartTraceAnalysis; AsTraceAnalysis
            // must copy the four start fields and leave ResultMarkdown null.
            IStartTraceAnalysis start = new TraceAnalysis
            {
                TraceFileID = Guid.NewGuid(),
                AnalysisPhaseID = Guid.NewGuid(),
                AnalystID = Guid.NewGuid(),
                StartTime = new DateTime(2026, 2, 3),
                ResultMarkdown = "not copied",
            };

            var stored = start.AsTraceAnalysis();

            Assert.Equal(start.TraceFileID, stored.TraceFileID);
            Assert.Equal(start.AnalysisPhaseID, stored.AnalysisPhaseID);
            Assert.Equal(start.AnalystID, stored.AnalystID);
            Assert.Equal(start.StartTime, stored.StartTime);
            Assert.Null(stored.ResultMarkdown);
        }
    }
}
