// Stand-in for the product's own code: the response message of the Community Advertising service's AdZoneSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AdZoneSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AdZoneSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
