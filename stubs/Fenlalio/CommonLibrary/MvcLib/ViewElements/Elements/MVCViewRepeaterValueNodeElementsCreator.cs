// Stand-in for the maker's framework: builds a repeater's elements from the items of a
// collection node (of models, or of plain values such as texts), one per item, read when the repeater renders.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewRepeaterValueNodeElementsCreator<TNode, T> : IMVCViewRepeaterElementsCreator
        where TNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<T, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>
    {
        private readonly Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<TNode, T> collection;
        private readonly MVCViewRepeaterElementCreator<TNode> creator;

        public MVCViewRepeaterValueNodeElementsCreator(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<TNode, T> collection, MVCViewRepeaterElementCreator<TNode> creator)
        {
            this.collection = collection;
            this.creator = creator;
        }

        // The same, for the callers that name the collection valueNode and the creator repeaterContentCreator; the optional form, which
        // no call passes, keeps it apart from the form above (C# can't overload on names alone).
        public MVCViewRepeaterValueNodeElementsCreator(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValueNodeCollectionBase<TNode, T> valueNode, MVCViewRepeaterElementCreator<TNode> repeaterContentCreator, sbyte form = 0)
            : this(valueNode, repeaterContentCreator)
        {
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
