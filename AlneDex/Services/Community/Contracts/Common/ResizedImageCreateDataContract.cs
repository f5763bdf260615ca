// Stand-in for the product's own code: the data contract ResizedImageCreateDataContract of the Community Common service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class ResizedImageCreateDataContract : EntityDataContract
    {
        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string ImageKey { get; set; }

        [DataMember]
        public string ImageName { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long? OwnerCompanyId { get; set; }
    }
}
