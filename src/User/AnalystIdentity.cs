/*
 * Extends AnonymousIdentity with an analyst level, a forgot-password code and a creator key.
 * Required on the nullable AnalystLevelID lets model validation reject a missing level, and
 * JsonIgnore keeps ForgotPasswordCode out of JSON.
 */
using Newtonsoft.Json;
using Reignite.Data.Analysis;
using Reignite.Data.Base;
using Reignite.Data.Base.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.User
{
    public class AnalystIdentity : AnonymousIdentity, ICreated, IForgotPassword
    {
        #region Properties

        [Required]
        [JsonEncrypt]
        public short? AnalystLevelID { get; set; }
        public AnalystLevel AnalystLevel { get; set; }
        [JsonIgnore]
        public string ForgotPasswordCode { get; set; }

        #endregion
        #region Foreign Key Relationships

        [JsonEncrypt]
        public Guid? CreatedByID { get; set; }

        #endregion 
    }
}
