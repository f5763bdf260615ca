// Stand-in for the maker's framework: makes an option of a drop-down per value node of a collection node of the model.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewOptionPrimitiveValueNodeCollectionCreator<TNode, T> : IMVCViewOptionsCreator where TNode : ValueNodeBase<T, INode>
    {
        private readonly PrimitiveValueNodeCollectionBase<TNode, T> collection;
        private readonly Func<TNode, MVCViewOption> creator;

        // The collection and the option maker, under the names either version of the screens gives them (data and itemCreator,
        // collection and optionCreatorFunction).
        public MVCViewOptionPrimitiveValueNodeCollectionCreator(PrimitiveValueNodeCollectionBase<TNode, T> data = null, Func<TNode, MVCViewOption> itemCreator = null, PrimitiveValueNodeCollectionBase<TNode, T> collection = null, Func<TNode, MVCViewOption> optionCreatorFunction = null)
        {
            this.collection = data ?? collection;
            this.creator = itemCreator ?? optionCreatorFunction;
        }

        public MVCViewOptionPrimitiveValueNodeCollectionCreator(PrimitiveValueNodeCollectionBase<TNode, T> collection, MVCViewOptionCreator<TNode> creator)
            : this(collection, creator.Create)
        {
        }

        public IEnumerable<MVCViewOption> CreateOptions()
        {
            if (collection == null || collection.Value == null)
                yield break;
            foreach (TNode node in collection.Value)
                if (node.IsVisible)
                    yield return creator(node);
        }

        public IEnumerable<MVCViewOption> CreateElements() => CreateOptions();
    }
}
