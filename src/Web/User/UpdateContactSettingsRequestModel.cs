/*
 * Contact settings update: verification codes, contact priorities, timezone, contact timeframes
 * and the analysis-result flags. Every member is optional, and the nullable types keep an omitted
 * value as null rather than false.
 */
using Reignite.Data.Base.Attributes;
using Reignite.Data.Customers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Reignite.Data.Web.User
{
    public class UpdateContactSettingsRequestModel
    {
        public string EmailVerificationCode { get; set; }

        public string PhoneVerificationCode { get; set; }

        public string TextVerificationCode { get; set; }

        public List<ContactMethod> ContactPriorities { get; set; }

        [JsonEncrypt()]
        public Guid? TimezoneID { get; set; }

        public ContactStartEndTimes[] ContactTimeframes { get; set; }

        public bool? EmailAnalysisResults { get; set; }

        public bool? TextAnalysisResults { get; set; }
    }
}
