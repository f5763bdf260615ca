// Stand-in for the maker's framework: the owner of a saved folder: the user alone (Me) or the company.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

    [Serializable]
    public class OwnerModel : FolderOwnerModelGenerated
    {
    }
}
