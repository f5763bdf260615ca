// Stand-in for the maker's framework: a node of the model tree whose value is a list of entity
// model value nodes.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public abstract class MVCEntityModelValueNodeCollectionBase<TNode, T> : MVCModelValueNodeCollectionBase<TNode, T>
        where TNode : MVCEntityModelValueNodeBase<T>
        where T : IMVCEntityModel
    {
        // Ids of the stored entities taken out of the list, to be deleted when it is saved.
        public List<long> RemovedIds { get; } = new List<long>();

        protected MVCEntityModelValueNodeCollectionBase()
        {
            RemovedValueItem += item =>
            {
                long? id = item?.Value?.Id?.Value;
                if (id.HasValue && id.Value > 0 && !RemovedIds.Contains(id.Value))
                    RemovedIds.Add(id.Value);
            };
        }
    }
}
