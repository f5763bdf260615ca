// Stand-in for the maker's framework: the kinds of bulk action whose messages the controller base builds (the numbers the screens
// of other versions pass for them: activate 0, deactivate 3, delete 4).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public enum ActionsTypesEnum
    {
        ACTIVATE = 0,
        DEACTIVATE = 3,
        DELETE = 4
    }
}
