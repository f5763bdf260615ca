// Stand-in for the maker's framework: the actions on an entity of a tree (the ad type bulk action names its activate, deactivate and
// delete messages by them); the members its callers name.
namespace Fenlalio.CommonLibrary.Common
{
    public enum TreeAction
    {
        EDIT,
        APPROVE,
        DELETE
    }
}
