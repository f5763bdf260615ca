// Stand-in for the maker's framework: the kind of screen a menu bar is loaded for (None: no screen's own menu).
namespace Fenlalio.CommonLibrary.Common
{
    public enum ControllerType
    {
        None,
        Public
    }
}
