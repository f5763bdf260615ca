// Stand-in for the product's own code: the data contract CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string QuestionnaireUniqueIdentifier { get; set; }
    }
}
