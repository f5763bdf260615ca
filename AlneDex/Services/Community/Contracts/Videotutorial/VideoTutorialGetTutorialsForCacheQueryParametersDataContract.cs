// Stand-in for the product's own code: the data contract VideoTutorialGetTutorialsForCacheQueryParametersDataContract of the Community Videotutorial service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Videotutorial")]
    public class VideoTutorialGetTutorialsForCacheQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public VideoTutorialGetTutorialsForCacheOrderParamDataContract? OrderParam { get; set; }
    }
}
