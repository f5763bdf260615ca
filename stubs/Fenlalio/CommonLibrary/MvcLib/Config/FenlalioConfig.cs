// Stand-in for the maker's framework: the configuration of the MVC library; the parts name it in an alias and use none of
// its members yet.
namespace Fenlalio.CommonLibrary.MvcLib.Config
{
    public static class FenlalioConfig
    {
    }
}
