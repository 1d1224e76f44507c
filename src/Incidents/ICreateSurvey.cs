/*
 * Declares the input expected when a survey is created. Every member is [Required], and the
 * value-type members are nullable, so a missing value arrives as null and fails the required check
 * instead of quietly becoming zero or false.
 */
using System.ComponentModel.DataAnnotations;
using Reignite.Data.Meta;

namespace Reignite.Data.Incidents
{
    /// <summary>
    /// Created during onboarding
    /// </summary>
    public interface ICreateSurvey
    {
        [Required]
        Guid? CustomerID { get; set; }

        [Required]
        Guid? UserID { get; set; }

        [Required]
        Frequency? Frequency { get; set; }

        [Required]
        Periodicity? Periodicity { get; set; }

        [Required]
        bool? MultipleIssues { get; set; }

        [Required]
        short? ReproducibilityID { get; set; }

        /// <summary>
        /// Summary is capped at 2000 characters and both URL fields at 512, while MainBranch is
        /// required but has no length cap.
        /// </summary>
        [Required]
        [MaxLength(2000, ErrorMessage = "Exceeded maximum length.")]
        String Summary { get; set; }

        [Required]
        [MaxLength(512, ErrorMessage = "Exceeded maximum length.")]
        String SourceControlUrl { get; set; }

        [Required]
        string MainBranch { get; set; }

        [Required]
        [MaxLength(512, ErrorMessage = "Exceeded maximum length.")]
        String ApplicationInsightsUrl { get; set; }

        [Required]
        bool? JumpStartGuideConsent { get; set; }

        [Required]
        short? DefaultUrgencyID { get; set; }
    }
}
