// Stand-in for the product's own code: the request message CompanyEvaluationQuestionnaireGetByIdRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the company evaluation questionnaire of the id.</summary>
    [MessageContract]
    public class CompanyEvaluationQuestionnaireGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyEvaluationQuestionnaireGetByIdRequestMessage()
        {
        }

        public CompanyEvaluationQuestionnaireGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
