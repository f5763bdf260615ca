// Stand-in for the product's own code: the data contract VideoTutorialDataContract (a video tutorial) of the Community Videotutorial service, which no part ships (the members the screens read).
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Videotutorial")]
    public class VideoTutorialDataContract : EntityDataContract
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string PublishingCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public int Height { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState { get; set; }

        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        // The ids of the portals it is shown on.
        [DataMember]
        public AggregationListDataContract PortalsIds { get; set; }
    }
}
