// Stand-in for the maker's framework: the framework's language resources (the strongly typed resources of its languages), which
// the parts name by an alias; no caller reads one of its strings yet.
namespace Fenlalio.CommonLibrary.CLResources.Languages
{
    public static class Languages
    {
    }
}
