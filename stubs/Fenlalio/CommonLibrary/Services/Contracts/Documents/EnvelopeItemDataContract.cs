// Stand-in for the maker's framework: an item of an envelope, with the document it holds (part 024's contract notice view zips them).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class EnvelopeItemDataContract
    {
        [DataMember]
        public long? DocumentId { get; set; }
    }
}
