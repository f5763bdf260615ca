// Stand-in for the maker's framework: makes a horizontal timeline item per value node of a collection node of the model.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewTimelineHorizontalItemValueNodeCollectionCreator<TNode, T> : IMVCViewTimelineHorizontalItemsCreator where TNode : ValueNodeBase<T, INode>
    {
        private readonly ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>> collection;
        private readonly MVCViewTimelineHorizontalItemValueNodeCreator<TNode, T> creator;

        public MVCViewTimelineHorizontalItemValueNodeCollectionCreator(ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>> collection, MVCViewTimelineHorizontalItemValueNodeCreator<TNode, T> creator)
        {
            this.collection = collection;
            this.creator = creator;
        }

        public IEnumerable<MVCViewTimelineHorizontalItem> CreateItems()
        {
            if (collection == null || collection.Value == null)
                yield break;
            foreach (TNode node in collection.Value)
                yield return creator.Create(node);
        }
    }
}
