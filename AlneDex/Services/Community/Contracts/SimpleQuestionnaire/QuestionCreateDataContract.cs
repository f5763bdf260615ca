// Stand-in for the product's own code: the data contract QuestionCreateDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Carries the fields of a question to be created. Every value member is nullable, so an unset
    /// field is sent as null rather than as false, zero or an empty list. Lines and Options are CUD
    /// lists rather than plain lists, so child lines and options are created or updated in the same
    /// call as the question.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class QuestionCreateDataContract : EntityDataContract
    {
        /// <summary>
        /// DataMember has no Name here, so the wire name is the property name. Renaming a property
        /// breaks every client that still sends the old name.
        /// </summary>
        [DataMember]
        public bool? AcceptMultipleAnswers { get; set; }

        [DataMember]
        public bool? AnswerMustBeTrue { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public bool? EnableOtherOption { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public bool? IsMandatory { get; set; }

        [DataMember]
        public bool? IsSystemMandatory { get; set; }

        /// <summary>
        /// This is the same CUD list type as in the update contract, so nested line changes take
        /// one shape on both the create and the update path.
        /// </summary>
        [DataMember]
        public QuestionLineCUDListDataContract Lines { get; set; }

        [DataMember]
        public int? MaxNumberOfCharacters { get; set; }

        [DataMember]
        public QuestionOptionCUDListDataContract Options { get; set; }

        [DataMember]
        public int? Position { get; set; }

        [DataMember]
        public QuestionAnswerDataContract QuestionAnswer { get; set; }

        [DataMember]
        public long? QuestionGroupQuestionsId { get; set; }

        [DataMember]
        public bool? SingleLine { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Text { get; set; }

        [DataMember]
        public SimpleQuestionnaireQuestionTypeDataContract? Type { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> WarningMessage { get; set; }
    }
}
