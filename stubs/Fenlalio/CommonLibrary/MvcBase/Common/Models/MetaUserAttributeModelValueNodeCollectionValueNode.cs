// Stand-in for the maker's framework: a node of the model tree holding a list of MetaUserAttributeModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MetaUserAttributeModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<MetaUserAttributeModelValueNode, MetaUserAttributeModel>
    {
    }
}
