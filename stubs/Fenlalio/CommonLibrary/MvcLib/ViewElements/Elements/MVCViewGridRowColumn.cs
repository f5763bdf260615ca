// Stand-in for the maker's framework: a cell of a grid's row as another generator version names it, made on its own and given its elements after (part 024's buyer dossier second step's chosen languages).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewGridRowColumn : MVCViewGridColumn
    {
    }
}
