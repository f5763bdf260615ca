// Stand-in for the maker's framework: a node of the model tree holding a list of OwnerModel nodes (the owners of a document).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OwnerModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<OwnerModelValueNode, OwnerModel>
    {
    }
}
