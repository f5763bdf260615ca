// Stand-in for the maker's framework: the kinds of bulk action under the names a bulk action screen passes them to the controller
// base's messages, as the numbers the base takes (ActionsTypesEnum: activate 0, deactivate 3, delete 4).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public static class BulkActionTypeEnum
    {
        public const int Activate = (int)ActionsTypesEnum.ACTIVATE;

        public const int Deactivate = (int)ActionsTypesEnum.DEACTIVATE;

        public const int Delete = (int)ActionsTypesEnum.DELETE;
    }
}
