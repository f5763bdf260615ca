// Stand-in for the maker's framework: the base of a screen's controls (part 024's procedure reply management names it in the
// signature of a partial method that no piece implements).
namespace Fenlalio.CommonLibrary.MvcLib.Controls
{
    public abstract class ControlBase
    {
    }
}
