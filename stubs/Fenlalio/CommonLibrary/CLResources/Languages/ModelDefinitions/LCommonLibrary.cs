// Stand-in for the maker's framework: the framework's model definition resources (the strongly typed resources of the common
// library's models), which the parts name by an alias; no caller reads one of its strings yet.
namespace Fenlalio.CommonLibrary.CLResources.Languages.ModelDefinitions
{
    public static class LCommonLibrary
    {
    }
}
