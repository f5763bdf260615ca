// Stand-in for the maker's framework: the actions of a procedure document that the meta model names (part 024's award edit reports
// the creation of a new preliminary report as executed with it).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public static class MetaModelManager
    {
        public enum AVAILABLE_ACTIONS
        {
            ACTION_CREATE_NEW_PRELIMINARY_REPORT
        }
    }
}
