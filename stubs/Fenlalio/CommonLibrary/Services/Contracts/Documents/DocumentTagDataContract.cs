// Stand-in for the maker's framework: a tag put on a document, by its name (a reply's document: HideInReceiptAttachments,
// AcceptedConfidentiality:True or :False).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class DocumentTagDataContract
    {
        [DataMember]
        public string Name { get; set; }
    }
}
