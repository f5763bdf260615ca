// Stand-in for the product's own code: the response message of the Community Tsaproxy service's CUDTSAProvider, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDTSAProviderResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TSAProviderCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TSAProviderUpdateDataContract> UpdatedEntities { get; set; }
    }
}
