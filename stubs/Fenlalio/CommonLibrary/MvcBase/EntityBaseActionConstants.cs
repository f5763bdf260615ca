// Stand-in for the maker's framework: the names of the help CSS class and of the folder save action's help and icon that the
// generated controllers give their popup actions' attributes (AjaxPopupActionAttribute); nothing here reads them.
namespace Fenlalio.CommonLibrary.MvcBase
{
    public static class EntityBaseActionConstants
    {
        public const string HelpDefaultCssClass = "HelpDefault";

        public const string FolderSaveActionHelpId = "FolderSaveAction";

        public const string FolderSaveActionIconId = "FolderSaveAction";
    }
}
