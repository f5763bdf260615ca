// Stand-in for the maker's framework: an enumeration that part 027 names by an alias; none of its members is used.
namespace Fenlalio.CommonLibrary.MvcLib.ModelManagement
{
    public enum RenderingElementPropertyEnum
    {
    }
}
