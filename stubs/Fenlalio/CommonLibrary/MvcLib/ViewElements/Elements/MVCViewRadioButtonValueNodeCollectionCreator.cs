// Stand-in for the maker's framework: makes a radio button of a group per model value node of a collection node of the model.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewRadioButtonValueNodeCollectionCreator<TNode, T> : IMVCViewRadioButtonsCreator where TNode : MVCModelValueNodeBase<T> where T : IMVCModel
    {
        private readonly MVCModelValueNodeCollectionBase<TNode, T> collection;
        private readonly MVCViewRadioButtonValueNodeCreator<TNode, T> creator;

        public MVCViewRadioButtonValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, MVCViewRadioButtonValueNodeCreator<TNode, T> creator)
        {
            this.collection = collection;
            this.creator = creator;
        }

        public MVCViewRadioButtonValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, System.Func<TNode, MVCViewRadioButton> create)
            : this(collection, new MVCViewRadioButtonValueNodeCreator<TNode, T>(create))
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
