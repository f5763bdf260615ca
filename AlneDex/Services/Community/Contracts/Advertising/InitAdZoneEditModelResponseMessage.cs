// Stand-in for the product's own code: the response message of the Community Advertising service's InitAdZoneEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdZoneEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AdZoneDataContract CurrentZone { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdTypeDataContract> ListOfTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdTypeSearchQueryResultSetDataContract> ListOfActiveTypes { get; set; }
    }
}
