// Stand-in for the maker's framework: the level (module) a screen code starts with (part 004's password policy messages).
namespace Fenlalio.CommonLibrary.MvcLib.Constants
{
    public enum ScreenLevel
    {
        Community
    }
}
