// Stand-in for the product's own code: the response message CUDCompanyEvaluationQuestionnaireResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the create, update and delete.</summary>
    [MessageContract]
    public class CUDCompanyEvaluationQuestionnaireResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyEvaluationQuestionnaireDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyEvaluationQuestionnaireDataContract> UpdatedEntities { get; set; }
    }
}
