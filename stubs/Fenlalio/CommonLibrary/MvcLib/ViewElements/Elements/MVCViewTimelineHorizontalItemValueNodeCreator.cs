// Stand-in for the maker's framework: makes the horizontal timeline item of a value node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    public class MVCViewTimelineHorizontalItemValueNodeCreator<TNode, T> : MVCViewElementValueNodeCreator<TNode, T, MVCViewTimelineHorizontalItem>
    {
        public MVCViewTimelineHorizontalItemValueNodeCreator(Func<TNode, MVCViewTimelineHorizontalItem> creator)
            : base(creator)
        {
        }
    }
}
