// Stand-in for the product's own code: the request message GetReplyAnalysisByReplyUniqueIdentifierRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetReplyAnalysisByReplyUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetReplyAnalysisByReplyUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>The analysis of a reply, asked with the caller's context.</summary>
        public GetReplyAnalysisByReplyUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The reply's unique identifier.
        [MessageBodyMember]
        public string ReplyUniqueIdentifier { get; set; }
    }
}
