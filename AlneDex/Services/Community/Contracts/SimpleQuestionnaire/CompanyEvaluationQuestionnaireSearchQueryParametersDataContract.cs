// Stand-in for the product's own code: the data contract CompanyEvaluationQuestionnaireSearchQueryParametersDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Every property is optional on the wire. Each one is a reference type or a nullable value,
    /// and IsRequired is left at false, so a member missing from the message deserializes as null.
    /// No Order is set, so DataContractSerializer writes the EntityDataContract members first and
    /// then these in alphabetical order, for example AllWords2Search, CreateDateFrom, CreateDateTo,
    /// Description.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class CompanyEvaluationQuestionnaireSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        /// <summary>
        /// CreateDateFrom and CreateDateTo are separate nullable values, so either bound can be
        /// sent alone, and nothing in this type checks that From is not later than To.
        /// </summary>
        [DataMember]
        public System.DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public System.DateTime? CreateDateTo { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// EndIdx and StartIdx are independent nullable longs: this type does not require both and
        /// does not check their order.
        /// </summary>
        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public QuestionnaireEvaluationDocumentDataContract? EvaluationDocument { get; set; }

        [DataMember]
        public QuestionnaireEvaluationSideDataContract? EvaluationSide { get; set; }

        [DataMember]
        public bool? ForActivation { get; set; }

        [DataMember]
        public bool? ForDeletion { get; set; }

        [DataMember]
        public bool? HasAccessToPrivateScope { get; set; }

        [DataMember]
        public bool? HasAccessToPublicScope { get; set; }

        /// <summary>
        /// OrderParam is a nullable value, so null stands apart from the type's default value
        /// rather than meaning it.
        /// </summary>
        [DataMember]
        public CompanyEvaluationQuestionnaireSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string OwnerCompanyCode { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord PrivateActiveEvaluationDocument { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord PublicActiveEvaluationDocument { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public SimpleQuestionnaireScopeDataContract? Scope { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
