// Stand-in for the product's own contracts (no part ships them): the request for a procedure request's interested list to publish, as
// the publication dialog of the buyer work area (part 024) reads whether its lottery was held.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetProcedureInterestedListToPublishRequestMessage : RequestMessageDataContract
    {
        public GetProcedureInterestedListToPublishRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetProcedureInterestedListToPublishRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The procedure request whose list is read.
        [MessageBodyMember]
        public long RequestId { get; set; }
    }
}
