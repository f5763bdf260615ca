// Stand-in for the product's own code: the request message CUDCompanyEvaluationQuestionnaireRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes company evaluation questionnaires.</summary>
    [MessageContract]
    public class CUDCompanyEvaluationQuestionnaireRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyEvaluationQuestionnaireRequestMessage()
        {
        }

        public CUDCompanyEvaluationQuestionnaireRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyEvaluationQuestionnaireCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyEvaluationQuestionnaireUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
