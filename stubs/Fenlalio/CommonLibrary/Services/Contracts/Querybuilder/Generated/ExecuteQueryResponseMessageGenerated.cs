// Stand-in for the maker's framework: the generated base of the answer to a query builder query: the rows it found.
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ExecuteQueryResponseMessageGenerated : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> QueryResult { get; set; }
    }
}
