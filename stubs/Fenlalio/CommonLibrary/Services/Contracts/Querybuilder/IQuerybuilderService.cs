// Stand-in for the maker's framework: the query builder service: runs a query built by the user (the custom folders of the management screens).
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract(Namespace = "http://www.alnedex.example/framework/Querybuilder")]
    public interface IQuerybuilderService : IService
    {
        [OperationContract]
        ExecuteQueryResponseMessage ExecuteQuery(ExecuteQueryRequestMessage request);
    }
}
