// Stand-in for the maker's framework: the client of the query builder service; the endpoint comes from the configuration (its
// operations are its generated base's).
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    public class QuerybuilderServiceClient : QuerybuilderServiceClientGenerated
    {
        public QuerybuilderServiceClient()
        {
        }
    }
}
