// Stand-in for the product's own code: the data contract QuestionOptionUpdateDataContract of the Community SimpleQuestionnaire service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SimpleQuestionnaire")]
    public class QuestionOptionUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public int? Position { get; set; }

        [DataMember]
        public long? QuestionOptionsId { get; set; }

        [DataMember]
        public bool? Selected { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Value { get; set; }
    }
}
