// Stand-in for the product's own code: the response message of the Community Tsaproxy service's CUDProcedureReplyTimestampBalanceObject, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDProcedureReplyTimestampBalanceObjectResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ProcedureReplyTimestampBalanceObjectCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ProcedureReplyTimestampBalanceObjectUpdateDataContract> UpdatedEntities { get; set; }
    }
}
