// Stand-in for the product's own code: the data contract CompanyEvaluationInstanceCreateDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Carries one company evaluation instance to be created. Its seventeen members match the
    /// update contract one for one in name and type. It differs from the read contract only in
    /// QuestionAnswers.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class CompanyEvaluationInstanceCreateDataContract : EntityDataContract
    {
        [DataMember]
        public string DocumentReference { get; set; }

        [DataMember]
        public string DocumentUniqueIdentifier { get; set; }

        [DataMember]
        public string EvaluatedCompany { get; set; }

        [DataMember]
        public string EvaluatedCompanyName { get; set; }

        /// <summary>
        /// Like every value-typed member here, this is nullable. A null is sent as nil and stays
        /// unset, rather than taking the enumeration's first declared value.
        /// </summary>
        [DataMember]
        public QuestionnaireEvaluationDocumentDataContract? EvaluationDocument { get; set; }

        [DataMember]
        public string EvaluatorCompany { get; set; }

        [DataMember]
        public string EvaluatorCompanyName { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public System.DateTime? LastChangeDate { get; set; }

        [DataMember]
        public string Market { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public System.DateTime? PublishDate { get; set; }

        /// <summary>
        /// Answers are sent as QuestionAnswerCUDListDataContract, named like
        /// CompanyEvaluationInstanceCUDListDataContract. The read contract returns a plain list of
        /// QuestionAnswerDataContract instead.
        /// </summary>
        [DataMember]
        public QuestionAnswerCUDListDataContract QuestionAnswers { get; set; }

        [DataMember]
        public string QuestionnaireUniqueIdentifier { get; set; }

        [DataMember]
        public string RequestReference { get; set; }

        /// <summary>
        /// A null State is distinct from Completed. Completed is the first declared state and has
        /// value 0, so a non-nullable member would default to it.
        /// </summary>
        [DataMember]
        public CompanyEvaluationInstanceStateDataContract? State { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
