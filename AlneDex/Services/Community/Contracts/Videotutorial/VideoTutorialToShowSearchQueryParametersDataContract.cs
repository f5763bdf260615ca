// Stand-in for the product's own code: the data contract VideoTutorialToShowSearchQueryParametersDataContract of the Community Videotutorial service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Videotutorial")]
    public class VideoTutorialToShowSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public long? Portal { get; set; }

        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public VideoTutorialToShowSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public bool? GetAuditFields { get; set; }
    }
}
