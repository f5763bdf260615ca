// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.DocumentGroupPlaceDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The document group place on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DocumentGroupPlaceDataContract
    {
        [DataMember]
        public string MainDocumentName { get; set; }

        [DataMember]
        public string PlaceReference1 { get; set; }

        // The kind of the main document, its unique identifier and what the place holds (part 024's reply envelope's upload).
        [DataMember]
        public PlaceDocTypeDataContract? MainDocumentType { get; set; }

        [DataMember]
        public string DocumentUniqueIdentifier { get; set; }

        [DataMember]
        public DocumentPlaceTypeDataContract? PlaceType { get; set; }
    }
}
