// Stand-in for the maker's framework: a tag of a document being updated, by its name (a reply's document: HideInReceiptAttachments,
// AcceptedConfidentiality:True or :False; part 024's contract notice view reads them when it zips a reply's documents).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class TagUpdateDataContract
    {
        [DataMember]
        public string Name { get; set; }
    }
}
