// Stand-in for the product's own code: the data contract IDCardDataContract of the Community users service, which no part ships (a user's identity card: the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class IDCardDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public DateTime? ExpireDate { get; set; }

        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public string IssueLocation { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public IDCardTypeDataContract? Type { get; set; }

        [DataMember]
        public long? TypeOfDocumentId { get; set; }

        [DataMember]
        public long? UserIDCardId { get; set; }
    }
}
