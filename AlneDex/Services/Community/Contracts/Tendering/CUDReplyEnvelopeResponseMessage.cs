// Stand-in for the product's own code: the response message CUDReplyEnvelopeResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The reply envelope records as created and updated.</summary>
    [MessageContract]
    public class CUDReplyEnvelopeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ReplyEnvelopeDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ReplyEnvelopeDataContract> UpdatedEntities { get; set; }
    }
}
