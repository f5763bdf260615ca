// Stand-in for the maker's framework: the kind of a skin's menu bar entry (a link to a screen, or the login entry, which links
// to the skin's login page).
namespace Fenlalio.CommonLibrary.MvcLib
{
    public enum MenuBarItemTypeEnum
    {
        Link,
        Login
    }
}
