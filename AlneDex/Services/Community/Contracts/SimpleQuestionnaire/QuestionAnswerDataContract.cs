// Stand-in for the product's own code: the data contract QuestionAnswerDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class QuestionAnswerDataContract : EntityDataContract
    {
        [DataMember]
        public bool? BinValue { get; set; }

        [DataMember]
        public long? CompanyEvaluationInstanceQuestionAnswersId { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public bool? IsValid { get; set; }

        [DataMember]
        public decimal? NumberValue { get; set; }

        [DataMember]
        public string QuestionUniqueIdentifier { get; set; }

        [DataMember]
        public CustomListDataContract<SelectedOptionDataContract> SelectedOptions { get; set; }

        [DataMember]
        public string SelectedValue { get; set; }

        [DataMember]
        public string TextValue { get; set; }
    }
}
