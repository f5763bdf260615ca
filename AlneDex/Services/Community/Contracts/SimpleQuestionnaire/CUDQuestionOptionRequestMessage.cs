// Stand-in for the product's own code: the request message CUDQuestionOptionRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes question options.</summary>
    [MessageContract]
    public class CUDQuestionOptionRequestMessage : RequestMessageDataContract
    {
        public CUDQuestionOptionRequestMessage()
        {
        }

        public CUDQuestionOptionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<QuestionOptionCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QuestionOptionUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
