// Stand-in for the product's own code: the names of the Administration area's controllers and actions that the skin management's
// generated links name (ControllersActions.<Controller>.ControllerName and .ActionsNames.<Action>), which no part ships.
namespace AlneDex.Mvc.Community.Administration
{
    public static class ControllersActions
    {
        public static class SkinEditionController
        {
            public const string ControllerName = "SkinEdition";

            public static class ActionsNames
            {
                public const string View = "View";
            }
        }

        public static class SkinManagementController
        {
            public const string ControllerName = "SkinManagement";

            public static class ActionsNames
            {
                public const string ChangePagingStyle = "ChangePagingStyle";
            }
        }
    }
}
