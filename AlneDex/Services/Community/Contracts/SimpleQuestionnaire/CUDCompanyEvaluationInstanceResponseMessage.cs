// Stand-in for the product's own code: the response message CUDCompanyEvaluationInstanceResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the create, update and delete.</summary>
    [MessageContract]
    public class CUDCompanyEvaluationInstanceResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyEvaluationInstanceDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyEvaluationInstanceDataContract> UpdatedEntities { get; set; }
    }
}
