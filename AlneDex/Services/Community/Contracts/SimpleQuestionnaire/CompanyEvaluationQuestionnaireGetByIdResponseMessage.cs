// Stand-in for the product's own code: the response message CompanyEvaluationQuestionnaireGetByIdResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The company evaluation questionnaire read.</summary>
    [MessageContract]
    public class CompanyEvaluationQuestionnaireGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyEvaluationQuestionnaireDataContract QueryResult { get; set; }
    }
}
