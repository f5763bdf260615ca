// Stand-in for the product's own code: the response message QuestionOptionGetByIdResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The question option read.</summary>
    [MessageContract]
    public class QuestionOptionGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public QuestionOptionDataContract QueryResult { get; set; }
    }
}
