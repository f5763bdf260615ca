// Stand-in for the maker's framework: builds a lookup's suggestions from the items of a
// collection node (of models, or of other values such as the reference data's categories), one per item.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewAutoCompleteValueNodeRowsCreator<TNode, T> : IMVCViewAutoCompleteRowsCreator
        where TNode : ValueNodeBase<T, INode>
    {
        private readonly ValueNodeCollectionBase<TNode, T> collection;
        private readonly MVCViewAutoCompleteRowCreator<TNode> creator;

        public MVCViewAutoCompleteValueNodeRowsCreator(ValueNodeCollectionBase<TNode, T> valueNodeCollection, MVCViewAutoCompleteRowCreator<TNode> autoCompleteRowArgsCreator)
        {
            this.collection = valueNodeCollection;
            this.creator = autoCompleteRowArgsCreator;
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
