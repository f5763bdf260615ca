// Stand-in for the maker's framework: what kind of answer an action called by a trigger gives (the values the screens name).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public enum MVCActionHttpResultType
    {
        // A page or a part of one.
        HttpResult
    }
}
