// Stand-in for the maker's framework: makes the row of a grid for one item of its list, from the row index and the item (part 024's
// contract notice view's contracts grid gives it to its row creator).
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewGridCreateCollectionRow<TNode>
    {
        public MVCViewGridCreateCollectionRow(Func<int, TNode, MVCViewGridRow> create)
        {
            Create = create;
        }

        public Func<int, TNode, MVCViewGridRow> Create { get; }
    }
}
