/*
 * Turns a stored TraceAnalysis into a display model. It copies the analyst ID, the times and the
 * phase name, and renders the result Markdown to HTML.
 */
using Reignite.Data.Base.Attributes;

using System;

namespace Reignite.Data.Analysis
{
	public class Analysis
	{
		[JsonEncrypt]
		public Guid AnalystID { get; set; }
		public string Analyst { get; set; }
		public DateTime StartTime { get; set; }
		public DateTime? EndTime { get; set; }
		public bool IsComplete => this.EndTime.HasValue;

		public string AnalysisPhase { get; set; }

		public string ResultHtml { get; set; }


		/// <summary>
		/// A null analysis gives Guid.Empty, "Undefined", "Missing" and a default StartTime.
		/// Markdown that is empty, or that renders to empty HTML, also leaves "Missing". Analyst is
		/// the name of the loaded Analyst navigation.
		/// </summary>
		public Analysis(TraceAnalysis analysis)
		{
			this.AnalystID = analysis?.AnalystID ?? Guid.Empty;
			this.AnalysisPhase = "Undefined";
			this.ResultHtml = "Missing";

			if (analysis != null)
			{
				this.StartTime = analysis.StartTime;
				this.EndTime = analysis.EndTime;
				this.Analyst = analysis.Analyst?.Name;

				if (analysis.AnalysisPhase is not null)
				{
					this.AnalysisPhase = analysis.AnalysisPhase.Name ?? "Undefined";
				}

				if (!string.IsNullOrEmpty(analysis.ResultMarkdown))
				{
					var html = Westwind.AspNetCore.Markdown.Markdown.ParseHtmlString(analysis.ResultMarkdown, false, false, true);
					if (html is not null && !string.IsNullOrEmpty(html.Value))
					{
						this.ResultHtml = html.Value;
					}
				}
			}
		}
	}
}
