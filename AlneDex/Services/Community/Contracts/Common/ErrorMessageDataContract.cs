// Stand-in for the product's own code: the data contract ErrorMessageDataContract of the Community Common service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class ErrorMessageDataContract : EntityDataContract
    {
        [DataMember]
        public string MarketplaceName { get; set; }

        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public string CurrentUrl { get; set; }

        [DataMember]
        public DateTime? ErrorDateTime { get; set; }

        [DataMember]
        public string StackTrace { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Detail { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
