// Stand-in for the product's own code: the data contract EldeDexLoggingSearchQueryParametersDataContract of the Community Certificatekb service, which no part ships (the members of part 012's copy of the same contract that the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public class EldeDexLoggingSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string ActionDescription { get; set; }

        [DataMember]
        public ActionTypeLoggingDataContract? ActionType { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string DocumentReference { get; set; }

        [DataMember]
        public DocumentTypeDataContract? DocumentType { get; set; }

        [DataMember]
        public string DocumentUniqueIdentifier { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public DateTime? LogDateFrom { get; set; }

        [DataMember]
        public DateTime? LogDateTo { get; set; }

        [DataMember]
        public EldeDexLoggingSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public string UserDisplayName { get; set; }

        [DataMember]
        public string Usercode { get; set; }
    }
}
