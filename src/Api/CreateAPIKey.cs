/*
 * Request to create an API key. The application is given by ID, but the environment by name.
 */
using Reignite.Data.Base.Attributes;

using System;
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Api
{
   public class CreateAPIKey
   {
	  /// <summary>
	  /// [Required] on Guid? rejects only null; Guid.Empty passes.
	  /// </summary>
	  [Required]
	  [JsonEncrypt]
	  public Guid? ApplicationID { get; set; }

	  [Required]
	  public string EnvironmentName { get; set; }
   }
}
