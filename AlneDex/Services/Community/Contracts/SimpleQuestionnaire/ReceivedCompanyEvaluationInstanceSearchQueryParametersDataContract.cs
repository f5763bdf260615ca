// Stand-in for the product's own code: the data contract ReceivedCompanyEvaluationInstanceSearchQueryParametersDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Filter for searching received evaluation instances; each member is nullable or a string, so
    /// a member left null sets no value for that filter. Dates come in Start and End pairs, one
    /// pair for last change and one for publish date, and StartIdx and EndIdx carry a window of
    /// rows as longs.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class ReceivedCompanyEvaluationInstanceSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string DocumentReference { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// Named for the evaluated company, whereas the result set names the evaluator company
        /// instead.
        /// </summary>
        [DataMember]
        public string EvaluatedCompany { get; set; }

        [DataMember]
        public string EvaluatedCompanyName { get; set; }

        [DataMember]
        public QuestionnaireEvaluationDocumentDataContract? EvaluationDocument { get; set; }

        /// <summary>
        /// DataContractSerializer keeps the DateTime Kind, writing UTC with a Z and local time with
        /// an offset, so the Kind set here reaches the service.
        /// </summary>
        [DataMember]
        public System.DateTime? LastChangeDateEnd { get; set; }

        [DataMember]
        public System.DateTime? LastChangeDateStart { get; set; }

        [DataMember]
        public ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public System.DateTime? PublishDateEnd { get; set; }

        [DataMember]
        public System.DateTime? PublishDateStart { get; set; }

        [DataMember]
        public string RequestReference { get; set; }

        [DataMember]
        public QuestionnaireEvaluationSideDataContract? Side { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
