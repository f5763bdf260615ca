// Stand-in for the maker's framework: builds the elements of a repeater for one item.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    public class MVCViewRepeaterElementCreator<TNode>
    {
        private readonly Func<int, TNode, MVCViewRepeaterElement> create;

        public MVCViewRepeaterElementCreator(Func<int, TNode, MVCViewRepeaterElement> create)
        {
            this.create = create;
        }

        public MVCViewRepeaterElement Create(int rowIndex, TNode item) => create(rowIndex, item);
    }
}
