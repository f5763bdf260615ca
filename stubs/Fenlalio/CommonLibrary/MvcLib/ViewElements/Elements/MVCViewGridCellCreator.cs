// Stand-in for the maker's framework: makes the element of a grid cell from what its row's creator gives it and the cell's item
// (the full company search's generator version; MVCViewGridCell).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public delegate TResult MVCViewGridCellCreator<TCreator, TResult>(TCreator creator, object value);
}
