// Stand-in for the product's own code: the response message QuestionGetByIdResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The question read.</summary>
    [MessageContract]
    public class QuestionGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public QuestionDataContract QueryResult { get; set; }
    }
}
