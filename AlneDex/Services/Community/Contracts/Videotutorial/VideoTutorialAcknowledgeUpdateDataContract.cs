// Stand-in for the product's own code: the data contract VideoTutorialAcknowledgeUpdateDataContract of the Community Videotutorial service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Videotutorial")]
    public class VideoTutorialAcknowledgeUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public long? PortalId { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
