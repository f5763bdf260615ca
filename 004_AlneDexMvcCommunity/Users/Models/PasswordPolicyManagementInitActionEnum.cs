// The PasswordPolicyManagement screen's actions that open it, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Users.Models
{
    public enum PasswordPolicyManagementInitActionEnum
    {
        Index,
        AddRow,
        BackToTemplatePage,
        BrowseForCompany,
        BrowseForUser,
        Cancel,
        ChangePortal,
        ChangeRole,
        CopyPolicy,
        Create,
        DefinePolicy,
        DefinePolicyFor,
        DefinePolicyTemplate,
        DeleteRow,
        Distribute,
        Economize,
        Edit,
        GetBaseUsersByConfigId,
        GetRelevantCompanyUsers,
        MarkAll,
        NewSearch,
        PagingSearch,
        RelogOnWithSelectedUser,
        Reset,
        SaveEntry,
        SaveUser,
        Search
    }
}
