// Stand-in for the product's own code: the request message CUDReplyEnvelopeRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The reply envelope records to create, update and delete.</summary>
    [MessageContract]
    public class CUDReplyEnvelopeRequestMessage : RequestMessageDataContract
    {
        public CUDReplyEnvelopeRequestMessage()
        {
        }

        public CUDReplyEnvelopeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ReplyEnvelopeCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ReplyEnvelopeUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
