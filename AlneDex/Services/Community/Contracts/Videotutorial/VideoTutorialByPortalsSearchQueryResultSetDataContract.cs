// Stand-in for the product's own code: the data contract VideoTutorialByPortalsSearchQueryResultSetDataContract of the Community Videotutorial service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Videotutorial")]
    public class VideoTutorialByPortalsSearchQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
