// Stand-in for the product's own code: the response message InitCompanyEvaluationInstanceViewModelResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the CompanyEvaluationInstanceView screen: the instance and the questionnaire it answers.</summary>
    [MessageContract]
    public class InitCompanyEvaluationInstanceViewModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyEvaluationQuestionnaireDataContract CurrentQuestionnaire { get; set; }

        [MessageBodyMember]
        public CompanyEvaluationInstanceDataContract CurrentQuestionnaireInstance { get; set; }
    }
}
