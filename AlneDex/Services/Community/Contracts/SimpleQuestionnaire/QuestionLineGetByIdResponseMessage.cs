// Stand-in for the product's own code: the response message QuestionLineGetByIdResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The question line read.</summary>
    [MessageContract]
    public class QuestionLineGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public QuestionLineDataContract QueryResult { get; set; }
    }
}
