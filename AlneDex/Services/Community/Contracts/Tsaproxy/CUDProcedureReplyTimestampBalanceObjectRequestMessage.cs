// Stand-in for the product's own code: the request message of the Community Tsaproxy service's CUDProcedureReplyTimestampBalanceObject, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Request of one batched save of ProcedureReplyTimestampBalanceObject entities: the entities
    /// to create, update and delete travel together in one message body.
    /// </summary>
    [MessageContract]
    public class CUDProcedureReplyTimestampBalanceObjectRequestMessage : RequestMessageDataContract
    {
        public CUDProcedureReplyTimestampBalanceObjectRequestMessage()
        {
        }

        /// <summary>
        /// Hands the request caller to the base request constructor.
        /// </summary>
        public CUDProcedureReplyTimestampBalanceObjectRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Each entity to create is sent as a full create contract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureReplyTimestampBalanceObjectCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ProcedureReplyTimestampBalanceObjectUpdateDataContract> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Deletions name entities by their long id alone, not by a full contract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
