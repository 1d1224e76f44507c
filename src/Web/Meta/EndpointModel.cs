/*
 * Describes an endpoint as an HTTP method paired with a URL.
 */
using System.Net.Http;

namespace Reignite.Data.Web.Meta
{
    public class EndpointModel
    {
        public HttpMethod Method { get; set; }

        public string Url { get; set; }
    }
}
