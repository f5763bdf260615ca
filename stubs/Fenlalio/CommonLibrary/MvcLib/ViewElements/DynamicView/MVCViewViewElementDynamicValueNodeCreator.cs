// Stand-in for the maker's framework: makes one view element per model value node of a collection node, in the list's order.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewViewElementDynamicValueNodeCreator<TNode, T> : IMVCViewElementCreator<MVCViewElement> where TNode : MVCModelValueNodeBase<T> where T : IMVCModel
    {
        private readonly MVCModelValueNodeCollectionBase<TNode, T> collection;
        private readonly MVCViewElementDynamicCreator<TNode> creator;

        // The element of an item given as a function (of the item and its position).
        public MVCViewViewElementDynamicValueNodeCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, System.Func<TNode, int, MVCViewElement> creator)
            : this(collection, new MVCViewElementDynamicCreator<TNode>(creator))
        {
        }

        public MVCViewViewElementDynamicValueNodeCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, MVCViewElementDynamicCreator<TNode> creator)
        {
            this.collection = collection;
            this.creator = creator;
        }

        public IEnumerable<MVCViewElement> CreateElements()
        {
            var elements = new List<MVCViewElement>();
            if (collection == null || collection.Value == null)
                return elements;
            int index = 0;
            foreach (TNode node in collection.Value)
                elements.Add(creator.Create(node, index++));
            return elements;
        }
    }
}
