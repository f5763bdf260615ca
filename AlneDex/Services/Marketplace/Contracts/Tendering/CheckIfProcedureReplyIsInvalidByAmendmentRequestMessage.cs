// Stand-in for the product's own code: the request message CheckIfProcedureReplyIsInvalidByAmendmentRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CheckIfProcedureReplyIsInvalidByAmendmentRequestMessage : RequestMessageDataContract
    {
        public CheckIfProcedureReplyIsInvalidByAmendmentRequestMessage()
        {
        }

        /// <summary>Whether a reply is made invalid by an amendment of its request, asked with the caller's context.</summary>
        public CheckIfProcedureReplyIsInvalidByAmendmentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The reply's unique identifier.
        [MessageBodyMember]
        public string ReplyUniqueIdentifier { get; set; }
    }
}
