// Stand-in for the maker's framework: makes a radio button of a group per value node of a collection node of the model.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<TNode, T> : IMVCViewRadioButtonsCreator where TNode : ValueNodeBase<T, INode>
    {
        private readonly PrimitiveValueNodeCollectionBase<TNode, T> collection;
        private readonly MVCViewRadioButtonCreator<TNode> creator;

        public MVCViewRadioButtonPrimitiveValueNodeCollectionCreator(PrimitiveValueNodeCollectionBase<TNode, T> collection, MVCViewRadioButtonCreator<TNode> creator)
        {
            this.collection = collection;
            this.creator = creator;
        }

        public MVCViewRadioButtonPrimitiveValueNodeCollectionCreator(PrimitiveValueNodeCollectionBase<TNode, T> collection, System.Func<TNode, MVCViewRadioButton> create)
            : this(collection, new MVCViewRadioButtonCreator<TNode>(create))
        {
        }

        public IEnumerable<MVCViewRadioButton> CreateElements() => CreateRadioButtons();

        public IEnumerable<MVCViewRadioButton> CreateRadioButtons()
        {
            if (collection == null || collection.Value == null)
                yield break;
            foreach (TNode node in collection.Value)
                yield return creator.Create(node);
        }
    }
}
