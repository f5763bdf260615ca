// Stand-in for the product's own code: the response message of the Community Tsaproxy service's CUDTSARule, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDTSARuleResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TSARuleCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TSARuleUpdateDataContract> UpdatedEntities { get; set; }
    }
}
