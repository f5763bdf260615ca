// The ContractDetailView screen's actions that open it, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum ContractDetailViewInitActionEnum
    {
        Index
    }
}
