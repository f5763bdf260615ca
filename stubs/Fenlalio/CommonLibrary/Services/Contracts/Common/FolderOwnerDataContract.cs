// Stand-in for the maker's framework: the owner of a saved folder on the wire (who owns it: the user alone, the company or the
// application, and the owner's code), as the product's WCF clients name it (FolderOwner); OwnerDataContract is a document's owner.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class FolderOwnerDataContract
    {
        [DataMember]
        public OwnerTypeDataContract OwnerType { get; set; }

        // The user's code (Me) or the company's code (Company).
        [DataMember]
        public string OwnerCode { get; set; }

        [DataMember]
        public string CreatedByUserCode { get; set; }
    }
}
