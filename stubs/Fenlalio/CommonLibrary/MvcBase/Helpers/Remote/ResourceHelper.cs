// Stand-in for the maker's framework: the remote resources helper's codes of a success message (an entity saved or updated); its number chooses the message's wording.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.Remote
{
    public static class ResourceHelper
    {
        public enum SuccessCodes
        {
            Save = 1,
            Update = 2
        }
    }
}
