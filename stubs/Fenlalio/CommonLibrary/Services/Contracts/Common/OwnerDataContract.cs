// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract, the owner
// of a stored document (a saved folder's owner is FolderOwnerDataContract).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A document's owner on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OwnerDataContract
    {
        // The owner's code: a user's or a company's code, an award's or a request's unique identifier.
        [DataMember]
        public string Code { get; set; }

        // What owns the document: "User", "Company", "Award", "ProcedureRequest" ...
        [DataMember]
        public string OwnerType { get; set; }
    }
}
