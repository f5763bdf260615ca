// Stand-in for the product's own code: the data contract VideoTutorialByPortalsSearchQueryParametersDataContract of the Community Videotutorial service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Videotutorial")]
    public class VideoTutorialByPortalsSearchQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public string CheckPortals { get; set; }

        [DataMember]
        public StringListDataRecord Portals { get; set; }

        [DataMember]
        public string Language { get; set; }
    }
}
