// Stand-in for the product's own contracts (no part ships them): where a document's file is kept (the storage location's key) and its
// file name.
namespace AlneDex.Services.Marketplace.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class DocumentInformationDataContract
    {
        [DataMember]
        public string KeyLocation { get; set; }

        [DataMember]
        public string FileName { get; set; }
    }
}
