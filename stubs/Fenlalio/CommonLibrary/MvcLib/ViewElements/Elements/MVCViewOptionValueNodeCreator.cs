// Stand-in for the maker's framework: makes the option of a drop-down for a model value node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewOptionValueNodeCreator<TNode, T> where TNode : MVCModelValueNodeBase<T> where T : IMVCModel
    {
        private readonly Func<TNode, MVCViewOption> create;

        public MVCViewOptionValueNodeCreator(Func<TNode, MVCViewOption> create)
        {
            this.create = create;
        }

        public MVCViewOption Create(TNode node) => create(node);
    }
}
