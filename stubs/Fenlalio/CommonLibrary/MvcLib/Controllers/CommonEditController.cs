// Stand-in for the maker's framework: what the edit screens share; here the names of the modes an edit screen is opened in (part 024's
// procedure edit opens itself again to update a request: its actions are named by the modes, as its redirects write them).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public abstract class CommonEditController
    {
        public static class OperationModes
        {
            public const string OPERATION_MODE_UPDATE = "Update";
        }
    }
}
