// Stand-in for the maker's framework: makes a tag item per value node of a collection node of the model.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewTagItemValueNodeCollectionCreator<TNode, T> : IMVCViewTagItemsCreator where TNode : ValueNodeBase<T, INode>
    {
        private readonly ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>> collection;
        private readonly MVCViewElementValueNodeCreator<TNode, T, MVCViewTagItem> creator;

        // The parameter names are those the planned acquisitions search's tag lists (part 024) give.
        public MVCViewTagItemValueNodeCollectionCreator(ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>> ValueNodeCollection_forDisplay, MVCViewTagItemValueNodeCreator<TNode, T> itemCreator)
        {
            this.collection = ValueNodeCollection_forDisplay;
            this.creator = itemCreator;
        }

        // The same, with the parameter names of the plan edit's tag lists (the creator given as the element creator it is).
        public MVCViewTagItemValueNodeCollectionCreator(ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>> valueNodeCollection, MVCViewElementValueNodeCreator<TNode, T, MVCViewTagItem> elementSelectorRoutine)
        {
            this.collection = valueNodeCollection;
            this.creator = elementSelectorRoutine;
        }

        // The same, the item made by a function of the value node (part 024's buyer dossier workspace's created-by tag list).
        public MVCViewTagItemValueNodeCollectionCreator(ValueNodeBase<NodeBase<TNode>, NodeBase<TNode>> valueNodeCollection, System.Func<TNode, MVCViewTagItem> itemCreator)
            : this(valueNodeCollection, new MVCViewTagItemValueNodeCreator<TNode, T>(itemCreator))
        {
        }

        public IEnumerable<MVCViewTagItem> CreateItems()
        {
            if (collection == null || collection.Value == null)
                yield break;
            foreach (TNode node in collection.Value)
                yield return creator.Create(node);
        }
    }
}
