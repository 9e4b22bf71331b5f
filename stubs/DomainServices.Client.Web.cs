// Stand-in for RIA Services' WebDomainClient<TContract>: runs a query as an HTTP GET of
// <service address>/<query name> and reads the JSON answer of the DomainServiceHost stand-in.
using System;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace System.ServiceModel.DomainServices.Client.Web
{
    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        private static readonly HttpClient http = new HttpClient();
        private readonly Uri serviceUri;

        public WebDomainClient(Uri serviceUri)
        {
            this.serviceUri = serviceUri;
        }

        /// <summary>
        /// Every query of this project has no side effects, so it goes as a GET. An error status
        /// carries a DomainServiceFault, whose message the thrown exception takes.
        /// </summary>
        public override async Task<QueryResult<TEntity>> Query<TEntity>(EntityQuery<TEntity> query)
        {
            Uri service = serviceUri.IsAbsoluteUri ? serviceUri : new Uri(HostAddress, serviceUri);
            using (HttpResponseMessage response = await http.GetAsync(service.AbsoluteUri + "/" + query.QueryName))
            {
                string body = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    throw new InvalidOperationException(JsonSerializer.Deserialize<DomainServiceFault>(body).ErrorMessage);
                }
                return JsonSerializer.Deserialize<QueryResult<TEntity>>(body);
            }
        }
    }
}
