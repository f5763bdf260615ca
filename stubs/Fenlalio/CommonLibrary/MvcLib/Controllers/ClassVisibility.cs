// Stand-in for the maker's framework: the visibilities a generated class is marked with (ClassVisibilityAttribute).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public enum ClassVisibility
    {
        Internal
    }
}
