// Stand-in for the maker's framework: the MVC library's view section helpers; part 001 names it in a using alias and calls none of them yet.
namespace Fenlalio.CommonLibrary.MvcLib.Views
{
    public static class ViewSectionEx
    {
    }
}
