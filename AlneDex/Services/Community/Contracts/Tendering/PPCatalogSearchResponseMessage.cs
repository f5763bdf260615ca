// Stand-in for the product's own code: the response message of the Community Tendering service's PPCatalogSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PPCatalogSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PPCatalogSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
