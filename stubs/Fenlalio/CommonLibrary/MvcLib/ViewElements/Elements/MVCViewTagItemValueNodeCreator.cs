// Stand-in for the maker's framework: makes the tag item of a value node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    public class MVCViewTagItemValueNodeCreator<TNode, T>
    {
        private readonly Func<TNode, MVCViewTagItem> creator;

        public MVCViewTagItemValueNodeCreator(Func<TNode, MVCViewTagItem> creator)
        {
            this.creator = creator;
        }

        public MVCViewTagItem Create(TNode node)
        {
            return creator(node);
        }
    }
}
