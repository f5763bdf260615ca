// The ContractNoticeManagement screen's perspectives (its folders), which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum ContractNoticeManagementPerspectiveEnum
    {
        Default,
        All,
        RequiringMyIntervention
    }
}
