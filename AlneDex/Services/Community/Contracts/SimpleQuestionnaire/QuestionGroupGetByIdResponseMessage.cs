// Stand-in for the product's own code: the response message QuestionGroupGetByIdResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The question group read.</summary>
    [MessageContract]
    public class QuestionGroupGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public QuestionGroupDataContract QueryResult { get; set; }
    }
}
