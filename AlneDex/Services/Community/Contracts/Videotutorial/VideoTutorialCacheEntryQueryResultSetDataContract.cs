// Stand-in for the product's own code: the data contract VideoTutorialCacheEntryQueryResultSetDataContract of the Community Videotutorial service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Videotutorial")]
    public class VideoTutorialCacheEntryQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string PublishingCode { get; set; }

        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public long? PortalId { get; set; }

        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public int Height { get; set; }
    }
}
