// Stand-in for the product's own code: the data contract GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public bool? HasAccessToPrivateScope { get; set; }

        [DataMember]
        public bool? HasAccessToPublicScope { get; set; }

        [DataMember]
        public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string OwnerCompanyCode { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }
    }
}
