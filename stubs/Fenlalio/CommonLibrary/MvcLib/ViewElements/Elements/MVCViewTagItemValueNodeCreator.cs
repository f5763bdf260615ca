// Stand-in for the maker's framework: makes the tag item of a value node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    public class MVCViewTagItemValueNodeCreator<TNode, T> : MVCViewElementValueNodeCreator<TNode, T, MVCViewTagItem>
    {
        public MVCViewTagItemValueNodeCreator(Func<TNode, MVCViewTagItem> creator)
            : base(creator)
        {
        }
    }
}
