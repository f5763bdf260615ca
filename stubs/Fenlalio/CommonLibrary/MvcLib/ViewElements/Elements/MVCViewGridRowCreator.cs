// Stand-in for the maker's framework: builds the row of a grid for one item of its list.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    public class MVCViewGridRowCreator<TNode>
    {
        private readonly Func<int, TNode, MVCViewGridRow> create;

        public MVCViewGridRowCreator(Func<int, TNode, MVCViewGridRow> create)
        {
            this.create = create;
        }

        public MVCViewGridRow Create(int rowIndex, TNode item) => create(rowIndex, item);
    }
}
