// Stand-in for the maker's framework: makes the vertical timeline item of a value node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    public class MVCViewTimelineVerticalItemValueNodeCreator<TNode, T> : MVCViewElementValueNodeCreator<TNode, T, MVCViewTimelineVerticalItem>
    {
        public MVCViewTimelineVerticalItemValueNodeCreator(Func<TNode, MVCViewTimelineVerticalItem> creator)
            : base(creator)
        {
        }
    }
}
