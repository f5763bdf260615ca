// Stand-in for the maker's framework: the type ModuleStartUp that a piece of a Companies screen's generated controller names by an alias
// or a static import (and uses nothing of); it stands here and not in stubs/Fenlalio for the reason the namespace markers do.
namespace Fenlalio.CommonLibrary.MvcBase.ProjectInstaller.StartUp
{
    internal static class ModuleStartUp
    {
    }
}
