// Stand-in for the product's own code: the request message CUDQuestionGroupRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes question groups.</summary>
    [MessageContract]
    public class CUDQuestionGroupRequestMessage : RequestMessageDataContract
    {
        public CUDQuestionGroupRequestMessage()
        {
        }

        public CUDQuestionGroupRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<QuestionGroupCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QuestionGroupUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
