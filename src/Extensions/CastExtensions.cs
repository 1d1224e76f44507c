using Reignite.Data.Analysis;

namespace Reignite.Data.Extensions
{
  public static class CastExtensions
  {
    /// <summary>
    /// Converts an IStartTraceAnalysis interface to a concrete TraceAnalysis model.
    /// </summary>
    /// <param name="startTraceAnalysis">The object to convert.</param>
    /// <returns>A TraceAnalysis object.</returns>
    public static TraceAnalysis AsTraceAnalysis(this IStartTraceAnalysis startTraceAnalysis)
    {
      TraceAnalysis traceAnalysis
        = new()
        {
          TraceFileID = startTraceAnalysis.TraceFileID,
          AnalysisPhaseID = startTraceAnalysis.AnalysisPhaseID,
          AnalystID = startTraceAnalysis.AnalystID,
          StartTime = startTraceAnalysis.StartTime,
        };

      return traceAnalysis;
    }
  }
}
