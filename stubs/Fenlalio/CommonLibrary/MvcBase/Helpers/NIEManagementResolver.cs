// Stand-in for the maker's framework: the management screens of the framework's own classes, which an application's resolver
// extends with its own. The framework's screens are not rebuilt: a class that no resolver knows has no management screen (no URL).
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public class NIEManagementResolver : INIEManagementResolver
    {
        public virtual string GetURL(long? p_id, string p_className)
        {
            return null;
        }
    }
}
