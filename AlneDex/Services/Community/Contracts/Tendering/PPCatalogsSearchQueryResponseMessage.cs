// Stand-in for the product's own code: the response message of the Community Tendering service's PPCatalogsSearchQuery, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PPCatalogsSearchQueryResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PPCatalogsSearchQueryQueryResultSetDataContract> QueryResult { get; set; }
    }
}
