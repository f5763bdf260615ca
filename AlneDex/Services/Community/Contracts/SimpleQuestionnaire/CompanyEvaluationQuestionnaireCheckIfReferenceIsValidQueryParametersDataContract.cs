// Stand-in for the product's own code: the data contract CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string OwnerCompany { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public SimpleQuestionnaireScopeDataContract? Scope { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
