// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.LoadReplyNotesQuestionsResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the questions of a reply's envelope notes.</summary>
    [MessageContract]
    public class LoadReplyNotesQuestionsResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The notes question of each envelope of the reply.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ReplyNotesQuestionDataContract> ReplyNotesQuestions { get; set; }
    }
}
