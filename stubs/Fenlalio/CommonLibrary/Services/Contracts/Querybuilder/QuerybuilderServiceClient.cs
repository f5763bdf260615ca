// Stand-in for the maker's framework: the client of the query builder service; the endpoint comes from the configuration.
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using Fenlalio.CommonLibrary.SOA;

    public class QuerybuilderServiceClient : ServiceClientBase<IQuerybuilderService>, IQuerybuilderService
    {
        public QuerybuilderServiceClient()
        {
        }

        public virtual ExecuteQueryResponseMessage ExecuteQuery(ExecuteQueryRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Querybuilder.ExecuteQuery", request);
                return Channel.Service.ExecuteQuery(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Querybuilder.ExecuteQuery", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Querybuilder.ExecuteQuery", request);
            }
        }
    }
}
