// Stand-in for the maker's framework: builds a repeater's elements from the items of a
// collection node, one per item, read when the repeater renders.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewRepeaterValueNodeElementsCreator<TNode, T> : IMVCViewRepeaterElementsCreator
        where TNode : MVCModelValueNodeBase<T>
        where T : IMVCModel
    {
        private readonly MVCModelValueNodeCollectionBase<TNode, T> collection;
        private readonly MVCViewRepeaterElementCreator<TNode> creator;

        public MVCViewRepeaterValueNodeElementsCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, MVCViewRepeaterElementCreator<TNode> creator)
        {
            this.collection = collection;
            this.creator = creator;
        }

        public IEnumerable<MVCViewRepeaterElement> CreateElements()
        {
            if (collection == null || collection.Value == null)
                yield break;
            int index = 0;
            foreach (TNode item in collection.Value)
                yield return creator(index++, item);
        }
    }
}
