// Stand-in for the maker's framework: searches the full-text index (an ElasticSearch server, at the address the search names) for
// the documents whose fields hold the words, through its REST search (the index named after the document type, in lower case).
namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Web.Script.Serialization;

    public static class ElasticSearchHelper
    {
        // The identifiers of the documents found (at most the size asked for); null when the index cannot be asked.
        public static long[] SearchIdentifiers(SearchParameters parameters)
        {
            var serializer = new JavaScriptSerializer();
            string query = serializer.Serialize(new Dictionary<string, object>
            {
                { "size", parameters.Size },
                { "_source", false },
                { "query", new Dictionary<string, object> { { "multi_match", new Dictionary<string, object> { { "query", parameters.Term }, { "fields", parameters.DocumentFields } } } } }
            });
            string answer;
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    answer = client.UploadString(parameters.ConnectionString.TrimEnd('/') + "/" + parameters.Index.ToString().ToLowerInvariant() + "/_search", query);
                }
            }
            catch (WebException)
            {
                return null;
            }
            var hits = (IDictionary<string, object>)serializer.Deserialize<Dictionary<string, object>>(answer)["hits"];
            return ((ArrayList)hits["hits"]).Cast<IDictionary<string, object>>().Select(hit => Convert.ToInt64(hit["_id"])).ToArray();
        }
    }
}
