// Stand-in for the maker's framework: what a screen's controller tells of itself (its area and controller names), which a
// screen's trigger reads through the interface.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public interface IMVCController
    {
        string AreaName { get; }

        string ControllerName { get; }
    }
}
