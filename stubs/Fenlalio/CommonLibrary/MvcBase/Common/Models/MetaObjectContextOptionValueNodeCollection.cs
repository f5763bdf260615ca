// Stand-in for the maker's framework: a node holding a list of MetaObjectContextOptionValueNode (the options an object context may take).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class MetaObjectContextOptionValueNodeCollection : PrimitiveValueNodeCollectionBase<MetaObjectContextOptionValueNode, MetaObjectContextOptionDataContract?>
    {
    }
}
