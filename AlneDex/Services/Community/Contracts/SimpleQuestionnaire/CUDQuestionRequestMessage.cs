// Stand-in for the product's own code: the request message CUDQuestionRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes questions.</summary>
    [MessageContract]
    public class CUDQuestionRequestMessage : RequestMessageDataContract
    {
        public CUDQuestionRequestMessage()
        {
        }

        public CUDQuestionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<QuestionCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QuestionUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
