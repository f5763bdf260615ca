// Stand-in for the maker's framework: what another generator version's row creator is given for one item of a grid's list: the item, its index in the list and the row it fills with its cells (part 024's buyer dossier second step's chosen languages).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewGridRowCreatorItem<TNode>
    {
        public MVCViewGridRowCreatorItem(TNode item, int itemIndex, MVCViewGridRow rowSelector)
        {
            Item = item;
            ItemIndex = itemIndex;
            RowSelector = rowSelector;
        }

        public TNode Item { get; }

        public int ItemIndex { get; }

        public MVCViewGridRow RowSelector { get; }

        // ... as part 024's procedure reply edit's generator version names them: the row and the item's index.
        public MVCViewGridRow Element => RowSelector;

        public int RowIndex => ItemIndex;
    }
}
