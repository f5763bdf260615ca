// Stand-in for the maker's framework: makes the row of an auto-complete list for an item (its index and the item).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public delegate MVCViewAutoCompleteRow MVCViewAutoCompleteRowCreator<TNode>(int rowIndex, TNode item);
}
