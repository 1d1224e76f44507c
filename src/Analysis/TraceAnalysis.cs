/*
 * Defines the input for starting and for completing a trace analysis, plus the stored
 * TraceAnalysis row. The row ties a trace file to an analysis phase and an analyst, with start and
 * end times, minutes spent and the result Markdown.
 */
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using Reignite.Data.Trace;
using Reignite.Data.User;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Reignite.Data.Analysis
{
	public interface IStartTraceAnalysis : ITraceFile
	{
		[JsonEncrypt]
		Guid AnalysisPhaseID { get; set; }

		[JsonEncrypt]
		Guid AnalystID { get; set; }

		DateTime StartTime { get; set; }
	}


	/// <summary>
	/// Completing also takes an OverrideNoCauses flag. It requires ResultMarkdown, with the given
	/// error message when it is missing.
	/// </summary>
	public interface ICompleteTraceAnalysis : ITraceFile
	{
		[JsonEncrypt]
		Guid AnalysisPhaseID { get; set; }

		bool OverrideNoCauses { get; set; }

		[Required(ErrorMessage = "Result Markdown not provided, it is required.")]
		string ResultMarkdown { get; set; }
	}


	/// <summary>
	/// Implements only the start shape; its ResultMarkdown is optional. The Analysis display model
	/// reads its phase and Markdown through the AnalysisPhase navigation and ResultMarkdown, so
	/// that navigation must be loaded for the phase name to show.
	/// </summary>
	public class TraceAnalysis : IEntityID, IEntityID<Guid?>, IStartTraceAnalysis, ITraceFile, ICreated, ICreatedBy, ICreatedDate, IDeleted, IDeletedBy, IDeletedDate
    {
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[JsonEncrypt]
		public Guid? ID { get; set; }

		[JsonEncrypt]
		public Guid TraceFileID { get; set; }

		[JsonEncrypt]
		public Guid AnalysisPhaseID { get; set; }

		[JsonEncrypt]
		public Guid AnalystID { get; set; }

		public DateTime StartTime { get; set; }
		public DateTime? EndTime { get; set; }
		public int AnalysisMins { get; set; }

		public string ResultMarkdown { get; set; }

		[JsonEncrypt]
		public Guid? CreatedByID { get; set; }
		public DateTime? CreatedDate { get; set; }

		[JsonEncrypt]
		public Guid? DeletedByID { get; set; }
		public DateTime? DeletedDate { get; set; }

		public TraceFile TraceFile { get; set; }
		public AnalysisPhase AnalysisPhase { get; set; }
		public AnalystIdentity Analyst { get; set; }
	}
}
