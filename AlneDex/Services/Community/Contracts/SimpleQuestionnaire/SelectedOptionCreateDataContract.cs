// Stand-in for the product's own code: the data contract SelectedOptionCreateDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class SelectedOptionCreateDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public long? QuestionAnswerSelectedOptionsId { get; set; }

        [DataMember]
        public string QuestionLineUniqueIdentifier { get; set; }

        [DataMember]
        public string QuestionOptionUniqueIdentifier { get; set; }
    }
}
