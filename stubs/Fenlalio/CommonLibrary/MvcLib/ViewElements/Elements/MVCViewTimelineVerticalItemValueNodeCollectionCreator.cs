// Stand-in for the maker's framework: makes a vertical timeline item per value node of a collection node of the model.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewTimelineVerticalItemValueNodeCollectionCreator<TNode, T> : IMVCViewTimelineVerticalItemsCreator where TNode : ValueNodeBase<T, INode>
    {
        private readonly ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>> collection;
        private readonly MVCViewTimelineVerticalItemValueNodeCreator<TNode, T> creator;

        public MVCViewTimelineVerticalItemValueNodeCollectionCreator(ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>> collection, MVCViewTimelineVerticalItemValueNodeCreator<TNode, T> creator)
        {
            this.collection = collection;
            this.creator = creator;
        }

        public IEnumerable<MVCViewTimelineVerticalItem> CreateItems()
        {
            if (collection == null || collection.Value == null)
                yield break;
            foreach (TNode node in collection.Value)
                yield return creator.Create(node);
        }
    }
}
