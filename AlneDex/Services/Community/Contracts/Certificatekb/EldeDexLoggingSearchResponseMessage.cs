// Stand-in for the product's own code: the response message of the Community Certificatekb service's EldeDexLoggingSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EldeDexLoggingSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<EldeDexLoggingSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
