// Stand-in for the maker's framework: makes an option of a drop-down per model value node of a collection node of the model.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewOptionValueNodeCollectionCreator<TNode, T> : IMVCViewOptionsCreator, IMVCViewElementCreator<MVCViewOption> where TNode : MVCModelValueNodeBase<T> where T : IMVCModel
    {
        private readonly MVCModelValueNodeCollectionBase<TNode, T> collection;
        private readonly MVCViewElementValueNodeCreator<TNode, T, MVCViewOption> creator;

        // The option creator may come as the element creator it is (the administrative user display passes it so).
        public MVCViewOptionValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, MVCViewElementValueNodeCreator<TNode, T, MVCViewOption> creator)
        {
            this.collection = collection;
            this.creator = creator;
        }

        // The same, with the option made by a function of the node (the form some screens build it in).
        public MVCViewOptionValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, System.Func<TNode, MVCViewOption> create)
            : this(collection, new MVCViewOptionValueNodeCreator<TNode, T>(create))
        {
        }

        // The same, its arguments named valueNodeCollection and itemCreator (as the document template edit passes them).
        public MVCViewOptionValueNodeCollectionCreator(MVCViewOptionValueNodeCreator<TNode, T> itemCreator, MVCModelValueNodeCollectionBase<TNode, T> valueNodeCollection)
            : this(valueNodeCollection, itemCreator)
        {
        }

        // The same, the function named ItemCreatorExpression (part 024's buyer dossier first step's currency select); the last
        // argument, which no call passes, keeps it apart from the form above.
        public MVCViewOptionValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<TNode, T> collection, System.Func<TNode, MVCViewOption> ItemCreatorExpression, byte expressionForm = 0)
            : this(collection, new MVCViewOptionValueNodeCreator<TNode, T>(ItemCreatorExpression))
        {
        }

        public IEnumerable<MVCViewOption> CreateOptions()
        {
            if (collection == null || collection.Value == null)
                yield break;
            foreach (TNode node in collection.Value)
                yield return creator.Create(node);
        }

        public IEnumerable<MVCViewOption> CreateElements() => CreateOptions();
    }
}
