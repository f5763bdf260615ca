// Stand-in for the product's own code: the data contract GetCompanyEvaluationInstanceQueryParametersDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class GetCompanyEvaluationInstanceQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string EvaluatedCompany { get; set; }

        [DataMember]
        public QuestionnaireEvaluationDocumentDataContract? EvaluationDocument { get; set; }

        [DataMember]
        public string EvaluatorCompany { get; set; }

        [DataMember]
        public string RequestReference { get; set; }

        [DataMember]
        public CompanyEvaluationInstanceStateDataContract? State { get; set; }
    }
}
