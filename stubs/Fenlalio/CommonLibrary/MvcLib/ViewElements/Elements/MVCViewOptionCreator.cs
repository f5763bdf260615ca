// Stand-in for the maker's framework: makes the option of a drop-down for a value node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    public class MVCViewOptionCreator<TNode>
    {
        private readonly Func<TNode, MVCViewOption> create;

        public MVCViewOptionCreator(Func<TNode, MVCViewOption> create)
        {
            this.create = create;
        }

        public MVCViewOption Create(TNode node) => create(node);
    }
}
