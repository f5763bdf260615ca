// Stand-in for the maker's framework: the operations every screen's perspectives can allow; part 001 names it in a using alias and
// reads none of them yet.
namespace Fenlalio.CommonLibrary.MvcLib.PerspectiveSettings
{
    public enum CommonOperationsEnum
    {
    }
}
