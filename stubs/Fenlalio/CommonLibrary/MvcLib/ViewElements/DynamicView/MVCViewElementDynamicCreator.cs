// Stand-in for the maker's framework: makes the view element of one item of a list (the item and its position) in a dynamic part of a screen.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    using System;

    public class MVCViewElementDynamicCreator<TNode>
    {
        private readonly Func<TNode, int, MVCViewElement> create;

        public MVCViewElementDynamicCreator(Func<TNode, int, MVCViewElement> create)
        {
            this.create = create;
        }

        public MVCViewElement Create(TNode item, int index) => create(item, index);
    }
}
