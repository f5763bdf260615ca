// Stand-in for the maker's framework: what a grid cell's creator is given when its row is made (the full company search's
// generator version): the element made so far (first the cell itself, then what the creator made in it), the row's index and
// the data the creator keeps.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewGridRowAdvancedCreator<TNode>
    {
        public MVCViewElement MVCElement { get; set; }

        public int RowCounter { get; set; }

        public object AdditionalCreatorData { get; set; }
    }
}
