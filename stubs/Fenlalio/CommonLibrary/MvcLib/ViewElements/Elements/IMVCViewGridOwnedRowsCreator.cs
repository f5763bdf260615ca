// Stand-in for the maker's framework: a rows creator told which grid it builds the rows of (so a
// row creator can reach the grid's controller).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewGridOwnedRowsCreator
    {
        MVCViewGrid Grid { get; set; }
    }
}
