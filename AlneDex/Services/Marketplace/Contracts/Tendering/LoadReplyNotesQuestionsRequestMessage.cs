// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.LoadReplyNotesQuestionsRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the questions of a reply's envelope notes.</summary>
    [MessageContract]
    public class LoadReplyNotesQuestionsRequestMessage : RequestMessageDataContract
    {
        public LoadReplyNotesQuestionsRequestMessage()
        {
        }

        public LoadReplyNotesQuestionsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The reply.</summary>
        [MessageBodyMember]
        public long Id { get; set; }
    }
}
