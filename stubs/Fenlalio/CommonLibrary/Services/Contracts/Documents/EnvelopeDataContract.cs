// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Documents.EnvelopeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The envelope on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EnvelopeDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        // Its documents (a bidder's reply's envelope: part 004's opportunity detail zips the existing ones).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CUDListDataContract<DocumentDataContract, DocumentDataContract> Documents { get; set; }

        // Its kind and its items (part 024's contract notice view zips the items' documents, or the document of a negotiation's or a
        // final offer's envelope without items).
        [DataMember]
        public EnvelopeTypeDataContract? Type { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EnvelopeItemDataContract> Items { get; set; }
    }
}
