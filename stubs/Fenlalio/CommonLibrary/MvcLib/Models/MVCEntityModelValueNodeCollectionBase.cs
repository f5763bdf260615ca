// Stand-in for the maker's framework: a node of the model tree whose value is a list of entity
// model value nodes.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;

    [Serializable]
    public abstract class MVCEntityModelValueNodeCollectionBase<TNode, T> : MVCModelValueNodeCollectionBase<TNode, T>
        where TNode : MVCEntityModelValueNodeBase<T>
        where T : IMVCEntityModel
    {
    }
}
