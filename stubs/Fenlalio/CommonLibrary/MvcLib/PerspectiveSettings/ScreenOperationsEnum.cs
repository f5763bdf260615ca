// Stand-in for the maker's framework: the operations of one screen that its perspectives can allow; part 001 names it in a using
// alias and reads none of them yet.
namespace Fenlalio.CommonLibrary.MvcLib.PerspectiveSettings
{
    public enum ScreenOperationsEnum
    {
    }
}
