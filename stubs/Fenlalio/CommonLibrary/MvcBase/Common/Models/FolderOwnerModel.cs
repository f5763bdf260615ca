// Stand-in for the maker's framework: the owner of a saved folder (its type, user or company, and the owner's code); the owner
// node that folders hold (a document's owner is OwnerModel).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

    [Serializable]
    public class FolderOwnerModel : FolderOwnerModelGenerated
    {
    }
}
