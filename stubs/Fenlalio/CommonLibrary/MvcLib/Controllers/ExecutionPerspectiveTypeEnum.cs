// Stand-in for the maker's framework: the perspective a screen runs under, as another version of the generator casts a screen's own
// perspective and init action to it for a trigger's argument (the ad type bulk action's search button). The callers name no member:
// a value prints as its number, which binds back to the screen's own enumeration.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public enum ExecutionPerspectiveTypeEnum
    {
    }
}
