// Stand-in for the product's own code: the data contract CompanyEvaluationQuestionnaireUpdateDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// No DataMember sets Name, so each property name is its wire name. Renaming a property, or
    /// changing the explicit namespace, breaks any client built against the current contract.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class CompanyEvaluationQuestionnaireUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool? EnableNotes { get; set; }

        [DataMember]
        public QuestionnaireEvaluationDocumentDataContract? EvaluationDocument { get; set; }

        /// <summary>
        /// Id, ActivationState, EnableNotes, EvaluationDocument, Scope and Side are nullable. A
        /// sender can leave any of them out, and the receiver then sees null rather than a default
        /// such as 0 or false.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string OwnerCompanyCode { get; set; }

        [DataMember]
        public QuestionGroupCUDListDataContract QuestionGroups { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public SimpleQuestionnaireScopeDataContract? Scope { get; set; }

        [DataMember]
        public QuestionnaireEvaluationSideDataContract? Side { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
