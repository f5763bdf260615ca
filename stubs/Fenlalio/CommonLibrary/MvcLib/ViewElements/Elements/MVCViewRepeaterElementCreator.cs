// Stand-in for the maker's framework: builds the elements of a repeater for one item (a delegate:
// the generated code assigns it a lambda or constructs it from one).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public delegate MVCViewRepeaterElement MVCViewRepeaterElementCreator<TNode>(int rowIndex, TNode item);
}
