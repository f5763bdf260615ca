// Stand-in for the product's own generated code (not in the first commit): the perspectives of the contract notice view's additional
// location dialog, as its generated controller names them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum
    {
        Default,
        ViewLocation
    }
}
