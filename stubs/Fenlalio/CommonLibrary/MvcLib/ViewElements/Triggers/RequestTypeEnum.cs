// Stand-in for the maker's framework: the HTTP request a trigger's action is called with.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public enum RequestTypeEnum
    {
        Get,
        Post,
    }
}
