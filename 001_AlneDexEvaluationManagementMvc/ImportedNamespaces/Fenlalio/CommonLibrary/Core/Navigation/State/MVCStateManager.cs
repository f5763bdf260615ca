// Stand-in for the maker's framework: the MVC state manager that piece 2 of the matrix edit screen's generated controller names by an
// alias (and calls nothing of); it stands here and not in stubs/Fenlalio for the reason the namespace markers do.
namespace Fenlalio.CommonLibrary.Core.Navigation.State
{
    internal static class MVCStateManager
    {
    }
}
