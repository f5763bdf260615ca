// Stand-in for the maker's framework: finds the URL of the management screen of the class of an object found by the global search.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public interface INIEManagementResolver
    {
        string GetURL(long? p_id, string p_className);
    }
}
