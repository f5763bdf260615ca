// Stand-in for the maker's framework: a grid's rows creator that gives the row being made its cells by their names.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewGridCellsMapOwner
    {
        MVCViewGridCellsMap CellsMap { get; }
    }
}
