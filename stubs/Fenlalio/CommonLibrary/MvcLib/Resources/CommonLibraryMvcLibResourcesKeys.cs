// Stand-in for the maker's framework: the keys of the MVC library's own resources; part 001 names it in a using alias and reads no key yet.
namespace Fenlalio.CommonLibrary.MvcLib.Resources
{
    public static class CommonLibraryMvcLibResourcesKeys
    {
    }
}
