// Stand-in for the product's own contracts (no part ships them): a technical document (the office's description of a kind of printed
// document) on the wire, with the member its callers read.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class TechnicalDocumentDataContract
    {
        [DataMember]
        public long Id { get; set; }
    }
}
