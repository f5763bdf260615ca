// Stand-in for the maker's framework: the generated base of the client of the query builder service (its operations); the endpoint
// comes from the configuration.
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using Fenlalio.CommonLibrary.SOA;

    public abstract class QuerybuilderServiceClientGenerated : ServiceClientBase<IQuerybuilderService>, IQuerybuilderService
    {
        protected QuerybuilderServiceClientGenerated()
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
