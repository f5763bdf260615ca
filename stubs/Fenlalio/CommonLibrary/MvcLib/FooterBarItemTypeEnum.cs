// Stand-in for the maker's framework: the kind of a skin's footer bar entry (a skin's footer option keeps it by name).
namespace Fenlalio.CommonLibrary.MvcLib
{
    public enum FooterBarItemTypeEnum
    {
        Link
    }
}
