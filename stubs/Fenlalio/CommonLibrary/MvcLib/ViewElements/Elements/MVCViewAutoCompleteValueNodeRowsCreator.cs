// Stand-in for the maker's framework: builds a lookup's suggestions from the items of a
// collection node, one per item.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewAutoCompleteValueNodeRowsCreator<TNode, T> : IMVCViewAutoCompleteRowsCreator
        where TNode : MVCModelValueNodeBase<T>
        where T : IMVCModel
    {
        private readonly MVCModelValueNodeCollectionBase<TNode, T> collection;
        private readonly MVCViewAutoCompleteRowCreator<TNode> creator;

        public MVCViewAutoCompleteValueNodeRowsCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, MVCViewAutoCompleteRowCreator<TNode> creator)
        {
            this.collection = collection;
            this.creator = creator;
        }

        public IEnumerable<MVCViewAutoCompleteRow> CreateRows()
        {
            if (collection == null || collection.Value == null)
                yield break;
            int index = 0;
            foreach (TNode item in collection.Value)
                yield return creator(index++, item);
        }
    }
}
