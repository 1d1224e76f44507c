/*
 * Profiler login response that adds a customer name, an access token and a session id to the
 * shared message and status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Reignite.Data.Api;

namespace Reignite.Data.Web.User
{
    public class LoginProfilerResponseModel : LoginResponseModelBase
    {
        public string CustomerName { get; set; }
        public string AccessToken { get; set; }
        public Guid? SessionID { get; set; }

        public LoginProfilerResponseModel()
        {
        }

        public LoginProfilerResponseModel(ApiKey apiKey, string accessToken, Guid sessionID)
        {
            // Falls back to "Undefined" when apiKey, its Customer or the name is null.
            this.CustomerName = apiKey?.Customer?.Name ?? "Undefined";
            this.AccessToken = accessToken;
            this.SessionID = sessionID;
        }
    }
}
