// Stand-in for the maker's framework: finds the URL of the detail screen of an object found by the global search (its id and class).
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public interface INIEDetailResolver
    {
        string GetURL(long p_id, string p_className, string p_prevURL, string p_prevLabel);
    }
}
