// Stand-in for the product's own code: the data contract EldeDexLoggingUpdateDataContract of the Community Certificatekb service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public class EldeDexLoggingUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public string ActionDescription { get; set; }

        [DataMember]
        public ActionTypeLoggingDataContract? ActionType { get; set; }

        [DataMember]
        public string DocumentReference { get; set; }

        [DataMember]
        public DocumentTypeDataContract? DocumentType { get; set; }

        [DataMember]
        public string DocumentUniqueIdentifier { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public DateTime? LogDate { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string UserDisplayName { get; set; }
    }
}
