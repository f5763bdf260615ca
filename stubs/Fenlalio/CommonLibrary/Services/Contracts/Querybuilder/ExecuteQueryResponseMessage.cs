// Stand-in for the maker's framework: the rows a query builder query found.
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ExecuteQueryResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> QueryResult { get; set; }
    }
}
