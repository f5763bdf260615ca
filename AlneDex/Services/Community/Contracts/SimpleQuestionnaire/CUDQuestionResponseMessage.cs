// Stand-in for the product's own code: the response message CUDQuestionResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the create, update and delete.</summary>
    [MessageContract]
    public class CUDQuestionResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<QuestionDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QuestionDataContract> UpdatedEntities { get; set; }
    }
}
