/*
 * Wraps a list of trace analyses as Analysis display models, keeping their order. Passing a null
 * list throws ArgumentNullException.
 */
using System.Collections.Generic;
using System.Linq;

namespace Reignite.Data.Analysis
{
	public class AnalysisReport
	{
		public readonly bool IsPartialReport;
		public readonly List<Analysis> Analysis;

		public AnalysisReport(List<TraceAnalysis> analyses, int maxAnalysisSequence)
		{
			this.IsPartialReport = analyses.Any(a => !a.EndTime.HasValue) || !analyses.Any(a => a?.AnalysisPhase?.Sequence == maxAnalysisSequence);
			this.Analysis = analyses.Select(a => new Analysis(a)).ToList();
		}
	}
}
