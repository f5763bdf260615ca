// Stand-in for the maker's framework: makes the view element of a value node (the tag item creators are of this kind).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    public class MVCViewElementValueNodeCreator<TNode, T, TElement>
    {
        private readonly Func<TNode, TElement> creator;

        public MVCViewElementValueNodeCreator(Func<TNode, TElement> creator)
        {
            this.creator = creator;
        }

        public TElement Create(TNode node)
        {
            return creator(node);
        }
    }
}
